/*
 * Shows COSEM register objects of classes 1, 3, 4 and 5 in one grid, fills it with values read
 * from a meter, compares them with expected values, and exports or restores them. The constructor
 * builds the column set and one row per readable element, and mDataRows maps each element's
 * logical name plus four-hex-digit data index to its row. SetInvoke, CompareInvoke,
 * RefreshGroupControlInvoke and LoadScheme all find rows through that map, so the key format must
 * stay the same everywhere. The overridden Invoke methods branch on CurrentProtocol: IEC21 uses
 * raw attribute strings, while DLMS uses the decoded structure from GetDLMSValue.
 */
#region Using Directives


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.Common;
using BraveDor.Language;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;

#endregion

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "BaseRegisters", new ushort[] {1, 3, 4, 5})]
    public partial class BaseRegisters : GroupControlBase
    {
        #region Locals

        // Holds every row ever built, keyed by logical name plus data index in "X4" form (for
        // example "0100010800FF" with index 0 gives "0100010800FF0000"). Rows stay here while
        // hidden, so their read values survive when RefreshGroupControlInvoke rebuilds the grid.
        // For a duplicate key, the first row added stays mapped.
        private readonly Dictionary<string, DataGridViewRow> mDataRows = new Dictionary<string, DataGridViewRow>();
        // Localised once at construction. It is placed in the Data cell of class 3 read-write
        // rows, and the double-click handler compares against this exact text to refuse opening
        // the detail dialog.
        private string mPromptReadMsg = LanguageService.GetLanguageUIString("Please read first!!!");

        #endregion

        #region Constructors

        // Builds only the designer layout: no rows are added, the time columns stay as designed,
        // and the balloon texts are not set.
        public BaseRegisters()
        {
            InitializeComponent();
        }

        // The order matters here: controls must exist before the balloon tip and language setup
        // touch them. RefreshColumns must run before rows are added, because the class 4 and 5
        // value arrays carry extra cells for the time columns.
        public BaseRegisters(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme,
                             ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            InitiBalloonTip();
            UIGlobal.InitiMultiLanguages(this);
            RefreshColumns(pCOSEMObjectCollection);
            // Each element goes through AddDataGridViewRow, which skips elements without access
            // rights and those whose value attributes are not readable.
            for (int i = 0; i < pCOSEMObjectCollection.Count; i++)
            {
                AddDataGridViewRow(pCOSEMObjectCollection[i]);
            }
        }

        #endregion

        #region Override functions

        // Builds, for each active element, the list of attribute IDs the protocol reads for its
        // class and passes it to CheckAttributeAccess. The second argument is true only when the
        // list is not empty. Any other class ID gives an empty list and false. IDIS, ZION, MODBUS
        // and MQTT do nothing here.
        protected override void RefreshPermissionsInvoke()
        {
            foreach (COSEMObjectElement element in CurrentCOSEMObjectCollection)
            {
                if (element.CheckStatus())
                {
                    // A fresh list per element, so the IDs from one element never leak into the
                    // next.
                    var sbytes = new List<sbyte>();
                    switch (CurrentProtocol)
                    {
                        case ProtocolType.IDIS:
                            break;
                        case ProtocolType.ZION:
                            break;
                        case ProtocolType.MODBUS:
                            break;
                        case ProtocolType.MQTT:
                            break;
                        case ProtocolType.IEC21:
                            // IEC21 lists: class 1 or 3 gives [2], class 4 gives [2, 5], and class
                            // 5 gives [2, 3, 6, 7].
                            if (element.ClassID == 1 || element.ClassID == 3)
                                sbytes.Add(2);
                            else if (element.ClassID == 4)
                            {
                                sbytes.Add(2);
                                sbytes.Add(5);
                            }
                            else if (element.ClassID == 5)
                            {
                                sbytes.Add(2);
                                sbytes.Add(3);
                                sbytes.Add(6);
                                sbytes.Add(7);
                            }
                            element.CheckAttributeAccess(sbytes.ToArray(), sbytes.Count != 0);
                            break;
                        case ProtocolType.DLMS:
                            // DLMS lists include the scaler-unit attributes as well: class 1 gives
                            // [2], class 3 gives [2, 3], class 4 gives [2, 3, 5], and class 5
                            // gives [2, 3, 4, 6, 7].
                            if (element.ClassID == 1)
                                sbytes.Add(2);
                            else if (element.ClassID == 3)
                            {
                                sbytes.Add(2);
                                sbytes.Add(3);
                            }
                            else if (element.ClassID == 4)
                            {
                                sbytes.Add(2);
                                sbytes.Add(3);
                                sbytes.Add(5);
                            }
                            else if (element.ClassID == 5)
                            {
                                sbytes.Add(2);
                                sbytes.Add(3);
                                sbytes.Add(4);
                                sbytes.Add(6);
                                sbytes.Add(7);
                            }
                            element.CheckAttributeAccess(sbytes.ToArray(), sbytes.Count != 0);
                            break;
                    }
                }
            }
        }

        // Shows only the cached rows of elements whose CheckStatus is true, in collection order.
        // Rows are re-added rather than rebuilt, so values already read stay in their cells.
        protected override void RefreshGroupControlInvoke()
        {
            dataGridViewXData.Rows.Clear();
            foreach (COSEMObjectElement element in CurrentCOSEMObjectCollection)
            {
                if (element.CheckStatus())
                {
                    // Same key form as in AddDataGridViewRow. An element that never got a row (for
                    // example one with no readable value attribute) is skipped.
                    string key = element.LogicalName + element.DataIndex.ToString("X4");
                    if (mDataRows.ContainsKey(key))
                        dataGridViewXData.Rows.Add(mDataRows[key]);
                }
            }

            // Renumbers the Index column, because re-added rows still carry the numbers from when
            // they were first built.
            for (int i = 0; i < dataGridViewXData.Rows.Count; i++)
            {
                dataGridViewXData.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }
        }

        // pCode is 20 hex characters: 4 for the class ID, 12 for the logical name and 4 for the
        // data index. For example, "0003" + "0100010800FF" + "0000" gives the logical name at
        // offset 4 (length 12) and the row key at offset 4 (length 16).
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            COSEMObjectElement element = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, pCode.Substring(4, 12));
            // The indexer throws KeyNotFoundException unless a row was built for this logical name
            // and data index.
            DataGridViewRow row = mDataRows[pCode.Substring(4, 16)];
            if (CurrentProtocol == ProtocolType.IEC21)
            {
                // For IEC21 class 4, the value comes from attribute 2 and the capture time from
                // attribute 5, formatted by CheckCaptureTime.
                if (element.ClassID == 4)
                {
                    SetRowData(row, "ColumnData", element.GetAttributeValue(2));
                    SetRowData(row, "ColumnCaptureTime", CheckCaptureTime(element.GetAttributeValue(5)));
                    return;
                }
                // For class 5, attribute 2 with start time 7 is preferred. Attribute 3 with
                // capture time 6 is used only when attribute 2 has no access. If neither has
                // access, the row is left unchanged.
                if (element.ClassID == 5)
                {
                    if (element.GetAttributeAccessMode(2) != AttributeAccessMode.no_access)
                    {
                        SetRowData(row, "ColumnData", element.GetAttributeValue(2));
                        SetRowData(row, "ColumnStartTime", CheckCaptureTime(element.GetAttributeValue(7)));
                        return;
                    }
                    if (element.GetAttributeAccessMode(3) != AttributeAccessMode.no_access)
                    {
                        SetRowData(row, "ColumnData", element.GetAttributeValue(3));
                        SetRowData(row, "ColumnCaptureTime", CheckCaptureTime(element.GetAttributeValue(6)));
                        return;
                    }
                }
                else
                {
                    // Classes 1 and 3 show attribute 2 translated through the extended infos,
                    // falling back to the raw string.
                    string display = CheckSpecialData(element.GetAttributeValue(2), element.ExtendedInfos);
                    SetRowData(row, "ColumnData", display);
                }
            }
            else if (CurrentProtocol == ProtocolType.DLMS)
            {
                // A null structure leaves the row untouched. Every non-demand structure is read
                // through a COSEMData cast, so it must be COSEMData or derived from it.
                object dataStruct = element.GetDLMSValue();
                if (dataStruct != null)
                {
                    object value = null;
                    string displayValue = string.Empty;
                    // Demand registers show the current average value, and fall back to the last
                    // average value when the current one is null.
                    if (dataStruct is COSEMDemand)
                    {
                        if (((COSEMDemand) dataStruct).Current_average_value != null)
                        {
                            value = ((COSEMDemand) dataStruct).Current_average_value;
                        }
                        else if (((COSEMDemand) dataStruct).Last_average_value != null)
                        {
                            value = ((COSEMDemand) dataStruct).Last_average_value;
                        }

                        if (value != null)
                        {
                            // The scaler and unit are copied into the element's ExtendedInfos
                            // before display, so later conversions of this element use the values
                            // the meter reported.
                            var scalunit = (ScalUnitType)((COSEMDemand) dataStruct).Scaler_unit;
                            UpdateScalerUnit(scalunit, element);
                            int ivalue;
                            // A value that does not parse as int leaves the Data cell as it was,
                            // but the time cells below are still written.
                            if (int.TryParse(value.ToString(), out ivalue))
                            {
                                displayValue = Helper.TransferValue(ivalue, scalunit.Scaler, scalunit.Unit, 1f, 1f);
                                SetRowData(row, "ColumnData", displayValue);
                            }

                            // An empty or null capture or start time is shown as "--", which
                            // matches the placeholder used when the row is built and cleared.
                            string rdate = ((COSEMDemand) dataStruct).Capture_time;
                            SetRowData(row, "ColumnCaptureTime", string.IsNullOrEmpty(rdate) ? "--" : rdate);
                            
                            string sdate = ((COSEMDemand)dataStruct).Start_time_current;
                            SetRowData(row, "ColumnStartTime", string.IsNullOrEmpty(sdate) ? "--" : sdate);
                            
                            return;
                        }
                    }
                    else
                    {
                        value = ((COSEMData) dataStruct).Value;
                        if (value != null)
                        {
                            // Both COSEMExtended and COSEMRegister are read through a
                            // COSEMRegister cast for the scaler unit. Only COSEMExtended also
                            // fills the capture time.
                            if (dataStruct is COSEMExtended || dataStruct is COSEMRegister)
                            {
                                var scalunit = (ScalUnitType)((COSEMRegister) dataStruct).ScalerUnit;
                                UpdateScalerUnit(scalunit, element);
                                displayValue = Helper.TransferValue(value, scalunit.Scaler, scalunit.Unit, 1f, 1f);
                                SetRowData(row, "ColumnData", displayValue);

                                if (dataStruct is COSEMExtended)
                                {
                                    string date = ((COSEMExtended)dataStruct).Capture_time;
                                    SetRowData(row, "ColumnCaptureTime", string.IsNullOrEmpty(date) ? "--" : date);
                                }
                                
                            }
                            else if (dataStruct is COSEMData)
                            {
                                // Plain data objects have no scaler and are formatted from the
                                // element's extended infos and the scheme.
                                displayValue = COSEMStaticDefinitions.DLMSDisplayValue(value, element.ExtendedInfos,
                                                                                       Scheme);
                                SetRowData(row, "ColumnData", displayValue);
                            }
                        }
                    }
                }
            }
        }

        // Fills the Compare data column and the result image for the row named by the 20-character
        // code, which has the same layout as in SetInvoke.
        protected override void CompareInvoke(string pCode, string pValue)
        {
            if (pCode.Length != 20)
            {
                return;
            }
            COSEMObjectElement element = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, pCode.Substring(4, 12));
            var row = mDataRows[pCode.Substring(4, 16)];
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    // Class 1 and 3 expected values go through the same CheckSpecialData
                    // translation as their displayed value, so two text forms are compared. Other
                    // classes are compared as given.
                    string pTarget = element.ClassID == 1 || element.ClassID == 3
                                         ? CheckSpecialData(pValue, element.ExtendedInfos)
                                         : pValue;
                    IEC21Compare(row, pTarget);
                    break;
                case ProtocolType.DLMS:
                    // The expected value is written into a clone so the read values held by the
                    // real element are not overwritten. Every register takes it as attribute 2,
                    // which the comparison prefers; demand registers (class 5) also as attribute 3.
                    var tElement = (COSEMObjectElement) element.Clone();
                    tElement.SetAttributeValue(2, pValue);
                    if (element.ClassID == 5)
                        tElement.SetAttributeValue(3, pValue);
                    DLMSCompare(row, tElement);
                    break;
            }
        }

        // READ clears values, and sets Capture time to "--" only when that column exists. Start
        // time is not reset. COMPARE clears expected values and puts back image 0, the image new
        // rows start with.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (pType == ReadCompare.READ)
            {
                for (int i = 0; i < dataGridViewXData.Rows.Count; i++)
                {
                    dataGridViewXData.Rows[i].Cells["ColumnData"].Value = string.Empty;
                    if (dataGridViewXData.Columns.Contains(ColumnCaptureTime))
                    {
                        dataGridViewXData.Rows[i].Cells["ColumnCaptureTime"].Value = "--";
                    }
                }
            }
            else if (pType == ReadCompare.COMPARE)
            {
                for (int i = 0; i < dataGridViewXData.Rows.Count; i++)
                {
                    dataGridViewXData.Rows[i].Cells["ColumnCompareData"].Value = string.Empty;
                    dataGridViewXData.Rows[i].Cells["ColumnCompareResult"].Value = imageListBase.Images[0];
                }
            }
        }

        #endregion

        #region Internal functions

        // The balloon tip points users to double-clicking a Data cell, which opens the detail
        // dialog in dataGridViewXData_CellDoubleClick.
        private void InitiBalloonTip()
        {
            balloonTipBase.SetBalloonCaption(
                dataGridViewXData, LanguageService.GetLanguageUIString("Kindly Tips"));
            balloonTipBase.SetBalloonText(
                dataGridViewXData,
                LanguageService.GetLanguageUIString("Double click the cell of \"Data\" and view the detail data"));
        }

        // The tooltip mirrors the value, so text too long for the column can still be read in
        // full.
        private void SetRowData(DataGridViewRow pRow, string pColumnName, string pValue)
        {
            pRow.Cells[pColumnName].Value = pValue;
            pRow.Cells[pColumnName].ToolTipText = pValue;
        }

        // Adds a row only when the element's access rights list exists and a value attribute is
        // readable. The length of the value array follows the column layout built by
        // RefreshColumns: 7 cells for classes 1 and 3, 8 for class 4 (capture time), and 9 for
        // class 5 (capture and start time).
        private void AddDataGridViewRow(COSEMObjectElement pElement)
        {
            if (pElement.AccessRights != null && pElement.AccessRights.AttributeAccessItems != null)
            {
                int i;
                switch (pElement.ClassID)
                {
                    case 1:
                    case 3:
                        // Classes 1 and 3 add one row for each access item of attribute 2 that is
                        // read_only or read_and_write, showing its actual rights.
                        for (i = 0; i < pElement.AccessRights.AttributeAccessItems.Count; i++)
                        {
                            if (pElement.AccessRights.AttributeAccessItems[i].AttributeID == 2)
                            {
                                if (pElement.AccessRights.AttributeAccessItems[i].AccessMode ==
                                    AttributeAccessMode.read_only
                                    ||
                                    pElement.AccessRights.AttributeAccessItems[i].AccessMode ==
                                    AttributeAccessMode.read_and_write)
                                {
                                    var antity = new COSEMOBISCode(pElement.LogicalName);
                                    // The Code cell has the form "{class, OBIS value, data
                                    // index}". GetRowLogicalName parses this exact form back, so
                                    // both must change together.
                                    string anOBIS = "{" + pElement.ClassID + ", " + antity.Value + ", " +
                                                    pElement.DataIndex + "}";
                                    string anRights =
                                        GetRightsString(
                                            pElement.AccessRights.AttributeAccessItems[i].AccessMode);
                                    // Class 3 read-write rows start with the read prompt in the
                                    // Data cell, which blocks the detail dialog until a read
                                    // replaces it.
                                    dataGridViewXData.Rows.Add(new object[]
                                                                   {
                                                                       dataGridViewXData.Rows.Count + 1, anOBIS,
                                                                       pElement.Description, anRights,
                                                                       pElement.ClassID == 3 &&
                                                                       anRights == LanguageService.GetLanguageUIString("RW")
                                                                           ? mPromptReadMsg
                                                                           : string.Empty, string.Empty,
                                                                       imageListBase.Images[0]
                                                                   });
                                    string key = pElement.LogicalName + pElement.DataIndex.ToString("X4");
                                    if (!mDataRows.ContainsKey(key))
                                    {
                                        mDataRows.Add(key, dataGridViewXData.Rows[dataGridViewXData.Rows.Count - 1]);
                                    }
                                }
                            }
                        }
                        break;
                    case 4:
                        // Class 4 adds a single row as soon as attribute 2 or 5 is readable, then
                        // breaks out of the loop. Its rights cell is always "R", whatever the real
                        // access mode is.
                        var entity = new COSEMOBISCode(pElement.LogicalName);
                        string basicOBIS = "{" + pElement.ClassID + ", " + entity.Value + ", " + pElement.DataIndex +
                                           "}";
                        const sbyte VALUE_ATTRIBUTE02 = 2;
                        const sbyte VALUE_ATTRIBUTE05 = 5;
                        for (i = 0; i < pElement.AccessRights.AttributeAccessItems.Count; i++)
                        {
                            if (pElement.AccessRights.AttributeAccessItems[i].AttributeID == VALUE_ATTRIBUTE02 ||
                                pElement.AccessRights.AttributeAccessItems[i].AttributeID == VALUE_ATTRIBUTE05)
                            {
                                if (pElement.AccessRights.AttributeAccessItems[i].AccessMode ==
                                    AttributeAccessMode.read_only
                                    ||
                                    pElement.AccessRights.AttributeAccessItems[i].AccessMode ==
                                    AttributeAccessMode.read_and_write)
                                {
                                    dataGridViewXData.Rows.Add(new object[]
                                                                   {
                                                                       dataGridViewXData.Rows.Count + 1, basicOBIS,
                                                                       pElement.Description,
                                                                       LanguageService.GetLanguageUIString("R"),
                                                                       string.Empty, string.Empty,
                                                                       imageListBase.Images[0], "--"
                                                                   });
                                    string key = pElement.LogicalName + pElement.DataIndex.ToString("X4");
                                    if (!mDataRows.ContainsKey(key))
                                    {
                                        mDataRows.Add(key, dataGridViewXData.Rows[dataGridViewXData.Rows.Count - 1]);
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    case 5:
                        // Class 5 does the same with attributes 2, 3, 6 and 7, and adds two "--"
                        // time cells for capture time and start time.
                        COSEMOBISCode entity1 = new COSEMOBISCode(pElement.LogicalName);
                        string basicOBIS1 = "{" + pElement.ClassID + ", " + entity1.Value + ", " + pElement.DataIndex +
                                            "}";
                        for (int j = 0; j < pElement.AccessRights.AttributeAccessItems.Count; j++)
                        {
                            if (pElement.AccessRights.AttributeAccessItems[j].AttributeID == 2 ||
                                pElement.AccessRights.AttributeAccessItems[j].AttributeID == 3 ||
                                pElement.AccessRights.AttributeAccessItems[j].AttributeID == 6 ||
                                pElement.AccessRights.AttributeAccessItems[j].AttributeID == 7)
                            {
                                if (pElement.AccessRights.AttributeAccessItems[j].AccessMode == AttributeAccessMode.read_only
                                    ||
                                    pElement.AccessRights.AttributeAccessItems[j].AccessMode ==
                                    AttributeAccessMode.read_and_write)
                                {
                                    dataGridViewXData.Rows.Add(new object[]
                                                                   {
                                                                       dataGridViewXData.Rows.Count + 1, basicOBIS1,
                                                                       pElement.Description,
                                                                       LanguageService.GetLanguageUIString("R"),
                                                                       string.Empty, string.Empty,
                                                                       imageListBase.Images[0], "--", "--"
                                                                   });
                                    string key = pElement.LogicalName + pElement.DataIndex.ToString("X4");
                                    if (!mDataRows.ContainsKey(key))
                                    {
                                        mDataRows.Add(key, dataGridViewXData.Rows[dataGridViewXData.Rows.Count - 1]);
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
        }

        // Removes both time columns and adds them back at the end only if needed. Capture time
        // goes in for any class 4 or 5 element and start time for any class 5 element. Because
        // they are appended, both sit after Compare result, and capture time is always added
        // before start time, which matches the order of the row value arrays.
        private void RefreshColumns(COSEMObjectCollection pCOSEMObjectCollection)
        {
            if (dataGridViewXData.Columns.Contains(ColumnStartTime))
            {
                dataGridViewXData.Columns.Remove(ColumnStartTime);
            }

            if (dataGridViewXData.Columns.Contains(ColumnCaptureTime))
            {
                dataGridViewXData.Columns.Remove(ColumnCaptureTime);
            }

            foreach (COSEMObjectElement element in pCOSEMObjectCollection)
            {
                if (element.ClassID == 4)
                {
                    if (!dataGridViewXData.Columns.Contains(ColumnCaptureTime))
                    {
                        dataGridViewXData.Columns.Add(ColumnCaptureTime);
                    }
                }
                else if (element.ClassID == 5)
                {
                    if (!dataGridViewXData.Columns.Contains(ColumnCaptureTime))
                    {
                        dataGridViewXData.Columns.Add(ColumnCaptureTime);
                    }
                    if (!dataGridViewXData.Columns.Contains(ColumnStartTime))
                    {
                        dataGridViewXData.Columns.Add(ColumnStartTime);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        ///   Get the string of object attribute rights by enumaration types.
        /// </summary>
        /// <param name="pAttrMode">Enumeration types of attribute right.</param>
        /// <returns>The string of the attribute right; the read right string for any other mode.</returns>
        private string GetRightsString(AttributeAccessMode pAttrMode)
        {
            // Falls back to "R" for read_only, no_access and any other mode. Only write_only gives
            // "W" and read_and_write gives "RW".
            string rights = LanguageService.GetLanguageUIString("R");
            switch (pAttrMode)
            {
                case AttributeAccessMode.write_only:
                    rights = LanguageService.GetLanguageUIString("W");
                    break;
                case AttributeAccessMode.read_and_write:
                    rights = LanguageService.GetLanguageUIString("RW");
                    break;
            }
            return rights;
        }

        // Reverses the Code cell format. For "{3, 1.0.1.8.0.255, 0}", the braces and spaces are
        // stripped and commas and dashes become dots, giving eight parts: class 3, logical name
        // "0100010800FF" (each byte as "X2") and data index 0. Any other part count leaves the
        // outputs unchanged, except the name, which is reset to empty.
        private void GetRowLogicalName(int pRowIndex, ref ushort pClassId, ref string pLogicalName, ref ushort pDataIndex)
        {
            try
            {
                pLogicalName = string.Empty;
                string[] temp =
                    dataGridViewXData.Rows[pRowIndex].Cells["ColumnCode"].Value.ToString().Replace("{", "").Replace(
                        "}", "").Replace(" ", "").Replace(",", ".").Replace("-", ".").Split('.');
                if (temp.Length == 8)
                {
                    for (int i = 1; i < temp.Length - 1; i++)
                    {
                        pLogicalName += Convert.ToByte(temp[i]).ToString("X2");
                    }
                    pDataIndex = Convert.ToUInt16(temp[7]);
                    pClassId = Convert.ToUInt16(temp[0]);
                }
            }
            catch
            {
            }
        }

        // Returns the display form of a code value, or the input unchanged when the conversion
        // throws.
        private string CheckSpecialData(string pValue, COSEMExtendedInfos pExtendedInfos)
        {
            string display = pValue;
            try
            {
                display = COSEMStaticDefinitions.CodeValueToDisplayValue(pValue, false, pExtendedInfos, Scheme);
            }
            catch
            {
            }
            return display;
        }

        // Reads a hex date-time string by position: year from characters 0–3, then month and day
        // as 2-character pairs, skipping characters 8–9, then hour, minute and second. For
        // example, an hour pair "0E" becomes 14 and a minute pair "1E" becomes 30. Input shorter
        // than 16 characters and the all-zero result give "-", while null input or bad hex give
        // "--".
        private string CheckCaptureTime(string pValue)
        {
            string value = "--";
            try
            {
                value = pValue.Length >= 16
                            ? string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                            Convert.ToInt32(pValue.Substring(0, 4), 16),
                                            Convert.ToInt32(pValue.Substring(4, 2), 16),
                                            Convert.ToInt32(pValue.Substring(6, 2), 16),
                                            Convert.ToInt32(pValue.Substring(10, 2), 16),
                                            Convert.ToInt32(pValue.Substring(12, 2), 16),
                                            Convert.ToInt32(pValue.Substring(14, 2), 16))
                            : "-";
                value = value == "0000-00-00 00:00:00" ? "-" : value;
            }
            catch
            {
                value = "--";
            }
            return value;
        }

        private bool Attribute2IsWrite(string pLogicalName, ushort pDataIndex)
        {
            bool value = false;
            foreach (COSEMObjectElement element in CurrentCOSEMObjectCollection)
            {
                if (element.LogicalName == pLogicalName && element.DataIndex == pDataIndex)
                {
                    if (element.AccessRights == null || element.AccessRights.AttributeAccessItems == null)
                    {
                        break;
                    }
                    for (int i = 0; i < element.AccessRights.AttributeAccessItems.Count; i++)
                    {
                        if (element.AccessRights.AttributeAccessItems[i].AttributeID == 2)
                        {
                            if (element.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write
                                ||
                                element.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.write_only)
                            {
                                value = true;
                                break;
                            }
                        }
                    }
                    break;
                }
            }

            return value;
        }

        // Writes into the element's shared ExtendedInfos, so the change outlives this call.
        private void UpdateScalerUnit(ScalUnitType pScalUnit, COSEMObjectElement pElement)
        {
            pElement.ExtendedInfos.Unit = pScalUnit.Unit;
            pElement.ExtendedInfos.Scaler = pScalUnit.Scaler;
        }

        // Compares text, not numbers: the cell's displayed value against the expected string.
        // Image 2 marks a mismatch or an empty expected value, and image 1 marks a match.
        private void IEC21Compare(DataGridViewRow pRow, string pValue)
        {
            string iValue = pRow.Cells["ColumnData"].Value.ToString();
            pRow.Cells["ColumnCompareData"].Value = pValue;
            pRow.Cells["ColumnCompareResult"].Value = imageListBase.Images[string.IsNullOrEmpty(pValue) || iValue != pValue ? 2 : 1];
        }

        // Formats the expected value the same way SetInvoke formats a read value, then compares
        // the two display strings. When the structure is null, neither the compare data nor the
        // image is touched.
        private void DLMSCompare(DataGridViewRow pRow, COSEMObjectElement pElement)
        {
            object dataStruct = pElement.GetDLMSValue();
            if (dataStruct != null)
            {
                object value = null;
                string displayValue = string.Empty;
                if (dataStruct is COSEMDemand)
                {
                    if (((COSEMDemand) dataStruct).Current_average_value != null)
                    {
                        value = ((COSEMDemand) dataStruct).Current_average_value;
                    }
                    else if (((COSEMDemand) dataStruct).Last_average_value != null)
                    {
                        value = ((COSEMDemand) dataStruct).Last_average_value;
                    }

                    if (value != null)
                    {
                        // Unlike the read path, the demand branch does not copy the scaler unit
                        // into the element.
                        var scalunit = (ScalUnitType)((COSEMDemand) dataStruct).Scaler_unit;
                        int ivalue;
                        if (int.TryParse(value.ToString(), out ivalue))
                        {
                            displayValue = Helper.TransferValue(ivalue, scalunit.Scaler, scalunit.Unit, 1f, 1f);
                            SetRowData(pRow, "ColumnCompareData", displayValue);
                        }
                    }
                }
                else
                {
                    value = ((COSEMData) dataStruct).Value;
                    if (value != null)
                    {
                        if (dataStruct is COSEMExtended || dataStruct is COSEMRegister)
                        {
                            var scalunit = (ScalUnitType)((COSEMRegister) dataStruct).ScalerUnit;
                            UpdateScalerUnit(scalunit, pElement);
                            displayValue = Helper.TransferValue(value, scalunit.Scaler, scalunit.Unit, 1f, 1f);
                            SetRowData(pRow, "ColumnCompareData", displayValue);
                        }
                        else if (dataStruct is COSEMData)
                        {
                            displayValue = COSEMStaticDefinitions.DLMSDisplayValue(value, pElement.ExtendedInfos,
                                                                                   Scheme);
                            SetRowData(pRow, "ColumnCompareData", displayValue);
                        }
                    }
                }
                // An empty display value (for example a demand value that is not an int) counts as
                // a mismatch. The Data cell must be non-null here, which holds for rows built by
                // AddDataGridViewRow.
                pRow.Cells["ColumnCompareResult"].Value =
                    imageListBase.Images[
                        string.IsNullOrEmpty(displayValue) || displayValue != pRow.Cells["ColumnData"].Value.ToString()
                            ? 2
                            : 1];
            }
        }

        #region Save & Load

        // Exports the visible rows to a DataTable named pName. The table has four fixed columns
        // plus the time columns that are present in the grid.
        public void Save2XLSX(ExcelOperation pEOperation, string pName)
        {
            var dt = new DataTable { TableName = pName };
            dt.Columns.Add(LanguageService.GetLanguageUIString("Index"));
            dt.Columns.Add(LanguageService.GetLanguageUIString("Code"));
            dt.Columns.Add(LanguageService.GetLanguageUIString("Name"));
            dt.Columns.Add(LanguageService.GetLanguageUIString("Data"));
            
            if (dataGridViewXData.Columns.Contains(ColumnCaptureTime))
            {
                dt.Columns.Add(LanguageService.GetLanguageUIString("Capture time"));
            }
        
            if (dataGridViewXData.Columns.Contains(ColumnStartTime))
            {
                dt.Columns.Add(LanguageService.GetLanguageUIString("Start time"));
            }
            for (int i = 0; i < dataGridViewXData.RowCount; i++)
            {
                // Six columns means both time columns exist, and five means only capture time
                // does. RefreshColumns never adds start time without capture time, so that case
                // does not arise.
                if (dt.Columns.Count == 6)
                {
                    dt.Rows.Add(new object[]
                                    {
                                        dataGridViewXData.Rows[i].Cells["ColumnIndex"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnCode"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnName"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnData"].Value.ToString(),
                                        Convert.ToString(dataGridViewXData.Rows[i].Cells["ColumnCaptureTime"].Value),
                                        Convert.ToString(dataGridViewXData.Rows[i].Cells["ColumnStartTime"].Value)
                                    });
                }
                else if (dt.Columns.Count == 5)
                {
                    dt.Rows.Add(new object[]
                                    {
                                        dataGridViewXData.Rows[i].Cells["ColumnIndex"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnCode"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnName"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnData"].Value.ToString(),
                                        Convert.ToString(dataGridViewXData.Rows[i].Cells["ColumnCaptureTime"].Value)
                                    });
                }
                else
                {
                    dt.Rows.Add(new object[]
                                    {
                                        dataGridViewXData.Rows[i].Cells["ColumnIndex"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnCode"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnName"].Value.ToString(),
                                        dataGridViewXData.Rows[i].Cells["ColumnData"].Value.ToString()
                                    });
                }
            }
            pEOperation.AddValue(dt);
        }

        // Exports only rows whose rights text is not "R", which in practice are writable class 1
        // and 3 rows. Each one becomes an element named "CODE" + class "X4" + logical name + index
        // "X4", holding attributes 2 and 3.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            for (int i = 0; i < dataGridViewXData.RowCount; i++)
            {
                if (dataGridViewXData.Rows[i].Cells["ColumnRights"].Value.ToString() != LanguageService.GetLanguageUIString("R"))
                {
                    ushort classId = 0;
                    ushort dataIndex = 0;
                    string logicalName = string.Empty;

                    GetRowLogicalName(i, ref classId, ref logicalName, ref dataIndex);

                    // The "CODE" prefix keeps the XML element name from starting with a digit,
                    // which XML names may not do.
                    string xmlCode = string.Format("CODE{0:X4}{1}{2:X4}", classId, logicalName, dataIndex);
                    XmlElement xmlElement = pXmlDoc.CreateElement(xmlCode);
                    // The element is looked up by logical name alone, so the data index plays no
                    // part in choosing which value is saved.
                    xmlElement.SetAttribute("ATTR02",
                                            COSEMObjectElement.Find(CurrentCOSEMObjectCollection, logicalName)
                                                .GetAttributeValue(2));
                    xmlElement.SetAttribute("ATTR03",
                                            COSEMObjectElement.Find(CurrentCOSEMObjectCollection, logicalName)
                                                .GetAttributeValue(3));

                    pXmlEle.AppendChild(xmlElement);
                }
            }
        }

        // Restores saved values: for each grid row it looks for a child element with the same name
        // Save2Scheme wrote, stores ATTR02 and ATTR03 in the element, and redraws the row.
        public void LoadScheme(XmlElement pXmlEle)
        {
            // Read values are cleared first, so rows with no saved entry do not keep stale data.
            ClearInvoke(ReadCompare.READ);
            for (int i = 0; i < dataGridViewXData.RowCount; i++)
            {
                ushort classId = 0;
                ushort dataIndex = 0;
                string logicalName = string.Empty;
                GetRowLogicalName(i, ref classId, ref logicalName, ref dataIndex);
                string xmlCode = string.Format("CODE{0:X4}{1}{2:X4}", classId, logicalName, dataIndex);
                var xmlElement = pXmlEle.SelectSingleNode(xmlCode) as XmlElement;
                if (xmlElement != null)
                {
                    COSEMObjectElement element = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, logicalName);
                    element.SetAttributeValue(2, xmlElement.Attributes["ATTR02"].Value);
                    element.SetAttributeValue(3, xmlElement.Attributes["ATTR03"].Value);
                    // Dropping the "CODE" prefix leaves the 20-character class, logical name and
                    // index code that SetInvoke expects.
                    SetInvoke(xmlCode.Substring(4, 20));
                }
            }
        }
        #endregion

        #region Events

        // Only Data cells (column 4) of real rows open the detail dialog, and not while the read
        // prompt is still shown. On OK, the dialog's display value replaces the cell text and
        // tooltip.
        private void dataGridViewXData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 4) return;
            if (e.RowIndex == -1) return;
            if (dataGridViewXData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null &&
                mPromptReadMsg == dataGridViewXData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) return;
            string rowLogicalName = string.Empty;
            ushort rowDataIndex = 0;
            ushort rowClassId = 0;
            GetRowLogicalName(e.RowIndex, ref rowClassId, ref rowLogicalName, ref rowDataIndex);

            var brShow = new BRShow(COSEMObjectElement.Find(CurrentCOSEMObjectCollection, rowLogicalName), Scheme,
                                    CurrentProtocol);
            brShow.FormName = dataGridViewXData.Rows[e.RowIndex].Cells["ColumnName"].Value.ToString();
            if (brShow.ShowDialog() == DialogResult.OK)
            {
                dataGridViewXData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = brShow.DisplayValue;
                dataGridViewXData.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = brShow.DisplayValue;
            }
        }

        // Passes the grid's scroll on to this control's OnScroll, then repaints the grid after
        // vertical scrolling.
        private void dataGridViewXData_Scroll(object sender, ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                dataGridViewXData.Refresh();
            }
        }

        #endregion
    }
}
