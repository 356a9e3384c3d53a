/*
 * Grid combo-box editors whose choices are a blank entry followed by the member names of
 * MeterInfo's status or type enum, in declaration order.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.SuperGrid;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public class MyStatusComboBox : GridComboBoxExEditControl
    {
        public MyStatusComboBox()
        {
            // The leading empty item gives a blank choice ahead of the enum names.
            Items.Add(string.Empty);
            string[] status = Enum.GetNames(typeof(MeterInfo.MeterStatus));
            Items.AddRange(status);
        }
    }

    public class MyTypeComboBox : GridComboBoxExEditControl
    {
        public MyTypeComboBox()
        {
            Items.Add(string.Empty);
            string[] mType = Enum.GetNames(typeof(MeterInfo.MeterType));
            Items.AddRange(mType);
        }
    }
}
