using System;
using System.Windows.Forms;
using BraveDor.Common;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// Editor of a COSEM date-time (12 bytes: year, month, day of month, day of week, hour,
    /// minute, second, hundredths, deviation, clock status). Every field takes its whole range, so
    /// the "not specified" values (0xFFFF, 0xFF, deviation 0x8000) and the DST markers of the
    /// month and day (0xFD, 0xFE) can be entered as numbers.
    /// </summary>
    public class ControlBaseDateTime : UserControl
    {
        public enum ControlType
        {
            DATETIME,
        }

        public enum TimeFormat
        {
            HHMMSS,
        }

        private static readonly string[] sLabels = { "Year", "Month", "Day", "Day of week", "Hour", "Minute", "Second", "Hundredths", "Deviation", "Clock status" };
        // Byte length of each field in the 12-byte value; the deviation is signed.
        private static readonly int[] sLengths = { 2, 1, 1, 1, 1, 1, 1, 1, 2, 1 };
        private readonly NumericUpDown[] mFields = new NumericUpDown[10];

        public ControlBaseDateTime()
        {
            TableLayoutPanel tTable = new TableLayoutPanel();
            tTable.Dock = DockStyle.Fill;
            tTable.ColumnCount = 4;
            tTable.RowCount = 5;
            for (int i = 0; i < mFields.Length; i++)
            {
                Label tLabel = new Label();
                tLabel.Text = sLabels[i];
                tLabel.AutoSize = true;
                tLabel.Anchor = AnchorStyles.Left;
                NumericUpDown tField = new NumericUpDown();
                tField.Width = 70;
                tField.Minimum = i == 8 ? short.MinValue : 0;
                tField.Maximum = i == 8 ? short.MaxValue : (sLengths[i] == 2 ? ushort.MaxValue : byte.MaxValue);
                mFields[i] = tField;
                tTable.Controls.Add(tLabel, (i % 2) * 2, i / 2);
                tTable.Controls.Add(tField, (i % 2) * 2 + 1, i / 2);
            }
            Controls.Add(tTable);
            Size = new System.Drawing.Size(282, 215);
            Value = null;
        }

        public ControlType CurrentControlType { get; set; }

        public TimeFormat CurrentTimeFormat { get; set; }

        /// <summary>
        /// The edited DLMSDateTime. Setting null shows a date-time with every field not specified.
        /// </summary>
        public object Value
        {
            get
            {
                string tHex = string.Empty;
                for (int i = 0; i < mFields.Length; i++)
                {
                    int tValue = (int)mFields[i].Value;
                    tHex += sLengths[i] == 2 ? ((ushort)(short)tValue).ToString("X4") : tValue.ToString("X2");
                }
                DLMSDateTime tDateTime = new DLMSDateTime();
                tDateTime.HexValue = tHex;
                return tDateTime;
            }
            set
            {
                string tHex = value is DLMSDateTime ? (value as DLMSDateTime).HexValue : "FFFFFFFFFFFFFFFFFF800000";
                int tIndex = 0;
                for (int i = 0; i < mFields.Length; i++)
                {
                    int tValue = Convert.ToInt32(tHex.Substring(tIndex, sLengths[i] * 2), 16);
                    mFields[i].Value = i == 8 ? (short)tValue : tValue;
                    tIndex += sLengths[i] * 2;
                }
            }
        }
    }
}
