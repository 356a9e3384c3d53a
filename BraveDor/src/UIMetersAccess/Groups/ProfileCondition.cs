/*
 * Dialog that edits the access selector kept on attribute 2 of a profile element, with three modes
 * picked by radio-style checkboxes: all data, a time range, or a window of entries (rows) and
 * selected values (columns). The constructor fills the capture-object grid from attribute 3 and
 * indexes each row by its code hex; on Load the stored selector bytes are decoded into the
 * controls, which relies on that grid already being filled. Only IEC21 and DLMSUDP have a decoder
 * and an encoder; other protocols leave the selector as it was. OK encodes the controls back into
 * the selector bytes, builds a readable summary and fills the chosen capture-object list, then
 * closes with DialogResult.OK so the caller can read ConditionDescription and ASCaptureObjects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.Language;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class ProfileCondition : OfficeForm
    {
        /// <summary>
        /// Replaced by the constructor argument. Its attribute 3 supplies the grid rows, and its
        /// attribute 2 access item holds the selector that is read on Load and written on OK.
        /// </summary>
        COSEMObjectElement mElement = new COSEMObjectElement();   //当前profile对象
        /// <summary>
        /// Decides which decoder and encoder run, and whether the grid and the selected-value
        /// inputs stay enabled.
        /// </summary>
        ProtocolType mProtocolType = ProtocolType.IEC21;

        /// <summary>
        /// Searched by QueryDescription to turn a code hex into a readable name for the grid's
        /// Description column.
        /// </summary>
        COSEM.Group.COSEMSchemeCaptureObject mCaptureObjectScheme = new COSEM.Group.COSEMSchemeCaptureObject();

        /// <summary>
        /// Code hex to grid row, so DLMSSet can tick the rows named in a stored range selector
        /// without scanning the grid.
        /// </summary>
        Dictionary<string, DataGridViewRow> mDicCaptureOjbects = new Dictionary<string, DataGridViewRow>();
        /// <summary>
        /// Filled only by DLMSGet, which clears it first; the range mode takes the ticked rows and
        /// the entry mode takes the column window.
        /// </summary>
        List<CaptureObjectDefinition> mASCaptureObjects = new List<CaptureObjectDefinition>();
        string mConditionDescription = string.Empty;

        /// <summary>
        /// InitializeComponent must run first because InitiFormShow fills controls that it creates.
        /// The selector itself is decoded later, in the Load handler, once the grid rows exist.
        /// </summary>
        public ProfileCondition(COSEM.COSEMObjectElement pElement, ProtocolType pProtocolType, COSEM.Group.COSEMSchemeCaptureObject pCaptureObjectScheme)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);

            mElement = pElement;
            mProtocolType = pProtocolType;
            mCaptureObjectScheme = pCaptureObjectScheme;

            InitiFormShow();
        }

        public string ConditionDescription
        {
            get { return mConditionDescription; }
        }

        public List<CaptureObjectDefinition> ASCaptureObjects
        {
            get { return mASCaptureObjects; }
        }

        /// <summary>
        /// Bounds the selected-value inputs by the number of capture objects, where 0 in To means
        /// the highest. For example, 6 capture objects give From 1..6 and To 0..6, preset to 1 and
        /// 0, which means every column.
        /// </summary>
        private void InitiFormShow()
        {
            // Set before the protocol check, so non-DLMS protocols also show 0 in the disabled To
            // input.
            integerInputColumnTo.Value = 0;
            if (mProtocolType != ProtocolType.DLMSUDP)
            {
                dataGridViewXRange.Enabled = 
                    labelXColumnInterval.Enabled = 
                    integerInputColumnFrom.Enabled = 
                    labelXColumnTo.Enabled = 
                    integerInputColumnTo.Enabled = 
                    labelXSelectedValueFrom.Enabled = false;

                return;
            }

            // Attribute 3 holds the encoded capture_objects list as hex text; APDU.GetData below
            // consumes it from the byte list.
            string tmp = mElement.GetAttributeValue(3);     //read capture_objects
            if (string.IsNullOrEmpty(tmp))
            {
                // With no capture objects, the only window allowed is From 1 and To 0, which means
                // all columns.
                integerInputColumnFrom.MaxValue = 1;
                integerInputColumnFrom.Value = 1;
                integerInputColumnTo.MaxValue = 0;
                integerInputColumnTo.Value = 0;

                return;
            }
            List<byte> tmpBytes = new List<byte>();
            tmpBytes.AddRange(Helper.HexToBytes(tmp));
            object obj = APDU.GetData(ref tmpBytes);
            if (obj == null)
            {
                integerInputColumnFrom.MaxValue = 1;
                integerInputColumnFrom.Value = 1;
                integerInputColumnTo.MaxValue = 0;
                integerInputColumnTo.Value = 0;

                return;
            }

            // Only a decoded array is a list of capture objects; any other decoded type falls back
            // to the same 1/0 window.
            if (obj.GetType().Name != "Object[]")
            {
                integerInputColumnFrom.MaxValue = 1;
                integerInputColumnFrom.Value = 1;
                integerInputColumnTo.MaxValue = 0;
                integerInputColumnTo.Value = 0;
                
                return;
            }

            object[] oarr = (object[])obj;
            for (int i = 0; i < oarr.Length; i++)
            {
                // Each element is expected to be a structure, and only the four-field form (class
                // id, logical name, attribute index, data index) gets a grid row.
                object[] oneCapture = (oarr[i] as StructType).Value;
                if (oneCapture.Length == 4)
                {
                    // The code hex is 4 hex digits of class id, the logical name text, 2 hex
                    // digits of attribute index and 4 of data index. DLMSGet later slices it at
                    // offsets 0, 4, 16 and 18, so the logical name is taken to be 12 characters.
                    // Class 3 with attribute 2 and data index 0 gives "0003" + name + "02" +
                    // "0000".
                    string codeHex = Convert.ToUInt16(oneCapture[0]).ToString("X4");
                    codeHex += oneCapture[1].ToString();
                    codeHex += Convert.ToSByte(oneCapture[2]).ToString("X2");
                    codeHex += Convert.ToInt16(oneCapture[3]).ToString("X4");

                    string description = QueryDescription(codeHex);
                    // Every row starts unticked. DLMSSet ticks rows only when a stored range
                    // selector names them.
                    dataGridViewXRange.Rows.Add(new object[] { false, codeHex, description});

                    // The new row is the last one. Dictionary.Add throws if attribute 3 lists the
                    // same capture object twice.
                    mDicCaptureOjbects.Add(codeHex, dataGridViewXRange.Rows[dataGridViewXRange.RowCount - 1]);
                }
            }

            // The maximum counts every array element, including any that were skipped for not
            // having four fields.
            integerInputColumnFrom.MaxValue = oarr.Length; ;
            integerInputColumnFrom.Value = 1;
            integerInputColumnTo.MaxValue = oarr.Length;
            integerInputColumnTo.Value = 0;
        }

        /// <summary>
        /// Searches the fixed list first and then the ordinary list, and the first match wins. A
        /// code with no match is shown as its own code hex.
        /// </summary>
        string QueryDescription(string pCodeHex)
        {
            string qString = string.Empty;

            for (int i = 0; i < mCaptureObjectScheme.FixedCaptureObjectList.Count; i++)
            {
                if (mCaptureObjectScheme.FixedCaptureObjectList[i].CodeHex == pCodeHex)
                {
                    return GetNameFromPath(mCaptureObjectScheme.FixedCaptureObjectList[i].Description);
                }
            }

            for (int i = 0; i < mCaptureObjectScheme.CaptureObjectList.Count; i++)
            {
                if (mCaptureObjectScheme.CaptureObjectList[i].CodeHex == pCodeHex)
                {
                    return GetNameFromPath(mCaptureObjectScheme.CaptureObjectList[i].Description);
                }
            }

            return pCodeHex;
        }

        /// <summary>
        /// Returns the text after the last backslash, so "A\\B\\C" gives "C"; a path without a
        /// backslash is returned whole.
        /// </summary>
        string GetNameFromPath(string pPath)
        {
            string str = string.Empty;

            string[] arr = pPath.Split(new char[] { '\\' });
            return arr[arr.Length - 1];
        }

        //获取访问选择器的二进制
        byte[] GetAccessSelectorBytes()
        {
            // Returns the first item for attribute 2. Null means no such item, and DLMSSet and
            // IEC21Set treat that the same as an empty selector: all data.
            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                if (mElement.AccessRights.AttributeAccessItems[i].AttributeID == 2)
                {
                    return mElement.AccessRights.AttributeAccessItems[i].AccessSelectors;
                }
            }

            return null;
        }

        void SetAccessSelectorBytes(byte[] pBytes)
        {
            // Unlike the getter, this does not stop at the first match, so every item for
            // attribute 2 gets the same array. If there is none, nothing is stored.
            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                if (mElement.AccessRights.AttributeAccessItems[i].AttributeID == 2)
                {
                    mElement.AccessRights.AttributeAccessItems[i].AccessSelectors = pBytes;
                }
            }
        }

        /// <summary>
        /// Runs from Load. WPLC, CJT188 and MODBUS keep the designer defaults, which leave All
        /// checked.
        /// </summary>
        void AnalysisAccessSelector()
        {
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMSUDP:
                    DLMSSet();
                    break;
                case ProtocolType.WPLC:
                case ProtocolType.CJT188:
                case ProtocolType.MODBUS:
                    break;
            }
        }

        /// <summary>
        /// The first selector byte picks the mode (1 for range, 2 for entry), and the rest is one
        /// encoded value. An empty selector means all data, and any other tag changes nothing.
        /// </summary>
        void DLMSSet()
        {
            byte[] accessSelector = GetAccessSelectorBytes();
            if (accessSelector == null || accessSelector.Length == 0)
            {
                checkBoxXAll.Checked = true;
                checkBoxXEntry.Checked = false;
                checkBoxXRange.Checked = false;

                return;
            }

            List<byte> bytesAccessSelector = new List<byte>();
            bytesAccessSelector.AddRange(accessSelector);
            // The tag byte is removed so that APDU.GetData starts at the encoded value;
            // accessSelector keeps the tag for the branch below.
            bytesAccessSelector.RemoveAt(0);

            object data = APDU.GetData(ref bytesAccessSelector);

            if (accessSelector[0] == 1)
            {
                checkBoxXAll.Checked = false;
                checkBoxXEntry.Checked = false;
                checkBoxXRange.Checked = true;

                // Every row is cleared first, so a range selector that lists no capture objects
                // leaves the whole grid unticked.
                for (int i = 0; i < dataGridViewXRange.RowCount; i++)
                {
                    dataGridViewXRange.Rows[i].Cells[0].Value = false;
                }

                if (data == null)
                {
                    return;
                }

                if (data is StructType)
                {
                    object[] olist = (data as StructType).Value;
                    // The four fields match what DLMSGet writes: restricting object (ignored
                    // here), from_value, to_value and selected_values.
                    if (olist.Length == 4)
                    {
                        DateTimeComplex dtComplex;
                        dtComplex = new DateTimeComplex();
                        // Each date is handed to DateTimeComplex as hex text. A null DateTimeValue
                        // leaves the picker at its current value.
                        dtComplex.HexValue = olist[1].ToString();
                        if (dtComplex.DateTimeValue != null)
                        {
                            dateTimeInputFrom.Value = (DateTime)dtComplex.DateTimeValue;
                        }

                        DateTimeComplex dtComplex1;
                        dtComplex1 = new DateTimeComplex();
                        dtComplex1.HexValue = olist[2].ToString();
                        if (dtComplex1.DateTimeValue != null)
                        {
                            dateTimeInputTo.Value = (DateTime)dtComplex1.DateTimeValue;
                        }

                        //采集项选择状态
                        if (olist[3] != null && olist[3].GetType().Name == "Object[]")
                        {
                            //对应的采集项勾选
                            object[] diffCapture = (object[])olist[3];
                            foreach (object item in diffCapture)
                            {
                                object[] oneCapture = (item as StructType).Value;
                                if (oneCapture.Length == 4)
                                {
                                    string codeHex = Convert.ToUInt16(oneCapture[0]).ToString("X4");
                                    codeHex += oneCapture[1].ToString();
                                    codeHex += Convert.ToSByte(oneCapture[2]).ToString("X2");
                                    codeHex += Convert.ToInt16(oneCapture[3]).ToString("X4");

                                    // Capture objects that are not in the profile's grid are
                                    // skipped.
                                    if (mDicCaptureOjbects.ContainsKey(codeHex))
                                    {
                                        mDicCaptureOjbects[codeHex].Cells[0].Value = true;
                                    }
                                }
                            }

                            return;
                        }
                    }
                }
            }
            else if (accessSelector[0] == 2)
            {
                checkBoxXAll.Checked = false;
                checkBoxXEntry.Checked = true;
                checkBoxXRange.Checked = false;

                if (data == null)
                {
                    return;
                }

                if (data is StructType)
                {
                    object[] olist = (data as StructType).Value;
                    if (olist.Length == 4)
                    {
                        // The fields are from_entry, to_entry, from_selected_value and
                        // to_selected_value, matching the order that EntryDescriptor is built in
                        // DLMSGet.
                        integerInputRowFrom.Value = Convert.ToInt32(olist[0]);
                        integerInputRowTo.Value = Convert.ToInt32(olist[1]);
                        integerInputColumnFrom.Value = Convert.ToUInt16(olist[2]); 
                        integerInputColumnTo.Value = Convert.ToUInt16(olist[3]);
                    }
                }
            }
        }

        /// <summary>
        /// The IEC21 selector carries no tag, so the mode comes from its length. 48 hex chars (24
        /// bytes) are two 12-byte date-times, 16 hex chars (8 bytes) are two 4-byte entry numbers,
        /// and any other length keeps the defaults.
        /// </summary>
        void IEC21Set()
        {
            byte[] accessSelector = GetAccessSelectorBytes();
            if (accessSelector == null || accessSelector.Length == 0)
            {
                checkBoxXAll.Checked = true;
                checkBoxXEntry.Checked = false;
                checkBoxXRange.Checked = false;

                return;
            }

            string accessSel = Helper.BytesToHex(accessSelector);
            if (accessSel.Length == 48)
            {
                checkBoxXAll.Checked = false;
                checkBoxXRange.Checked = true;
                checkBoxXEntry.Checked = false;

                DateTimeComplex dtComplex;
                dtComplex = new DateTimeComplex();
                // The first 24 hex chars are the start time and the next 24 are the end time, the
                // same order that IEC21Get writes.
                dtComplex.HexValue = accessSel.Substring(0, 24);
                if (dtComplex.DateTimeValue != null)
                {
                    dateTimeInputFrom.Value = (DateTime)dtComplex.DateTimeValue;
                }

                DateTimeComplex dtComplex1;
                dtComplex1 = new DateTimeComplex();
                dtComplex1.HexValue = accessSel.Substring(24, 24);
                if (dtComplex1.DateTimeValue != null)
                {
                    dateTimeInputTo.Value = (DateTime)dtComplex1.DateTimeValue;
                }
            }
            else if (accessSel.Length == 16)
            {
                checkBoxXAll.Checked = false;
                checkBoxXRange.Checked = false;
                checkBoxXEntry.Checked = true;

                // "000000010000000A" gives rows 1 to 10.
                integerInputRowFrom.Value = Convert.ToInt32(accessSel.Substring(0, 8), 16);
                integerInputRowTo.Value = Convert.ToInt32(accessSel.Substring(8, 8), 16);
            }
        }

        /// <summary>
        /// The radio order decides the mode if more than one box were checked: All, then Range,
        /// then Entry. The result is the tag byte (none for All) followed by the descriptor bytes.
        /// </summary>
        void DLMSGet()
        {
            List<byte> ls = new List<byte>();

            mASCaptureObjects.Clear();
            if (checkBoxXAll.Checked)
            {
                SetAccessSelectorBytes(ls.ToArray());

                mConditionDescription = LanguageService.GetLanguageUIString("Access all data");
            }
            else if (checkBoxXRange.Checked)
            {
                // Tag 1 marks a range descriptor, the value that DLMSSet tests first.
                ls.Add(1);
                RangeDescriptor range;
                range = new RangeDescriptor();
                // The restricting object is fixed. Only the dates and the ticked capture objects
                // come from the user.
                range.restricting_object.class_id = 8;
                range.restricting_object.logical_name = "0000010000FF";
                range.restricting_object.attribute_index = 2;
                range.restricting_object.data_index = 0;

                DateTimeComplex dtComplex;
                dtComplex = new DateTimeComplex();
                DateTimeComplex dtComplex1;
                dtComplex1 = new DateTimeComplex();
                dtComplex.DateTimeValue = dateTimeInputFrom.Value;
                dtComplex1.DateTimeValue = dateTimeInputTo.Value;
                // Both bounds go in as DateTimeComplex hex, the form that DLMSSet parses back.
                range.from_value = dtComplex.HexValue;   
                range.to_value = dtComplex1.HexValue; 

                List<CaptureObjectDefinition> capObjs = new List<CaptureObjectDefinition>();
                string description = string.Empty;
                for (int i = 0; i < dataGridViewXRange.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridViewXRange.Rows[i].Cells[0].Value))
                    {
                        string cObj = dataGridViewXRange.Rows[i].Cells[1].Value.ToString();

                        // Descriptions of ticked rows are joined with ", " in grid order, for
                        // example "A, B".
                        description += string.IsNullOrEmpty(description) ? dataGridViewXRange.Rows[i].Cells[2].Value.ToString() : ", " + dataGridViewXRange.Rows[i].Cells[2].Value.ToString();
                        CaptureObjectDefinition capObj;
                        capObj = new CaptureObjectDefinition();
                        // This reverses the code-hex layout from InitiFormShow: 4 hex digits of
                        // class id, 12 characters of logical name, 2 hex digits of attribute
                        // index, 4 hex digits of data index.
                        capObj.class_id = Convert.ToUInt16(cObj.Substring(0, 4), 16);
                        capObj.logical_name = cObj.Substring(4, 12);
                        capObj.attribute_index = Convert.ToSByte(cObj.Substring(16, 2), 16);
                        capObj.data_index = Convert.ToUInt16(cObj.Substring(18, 4), 16);
                        capObjs.Add(capObj);

                        mASCaptureObjects.Add(capObj);
                    }
                }
                // If no rows are ticked, the array is empty, and the summary below gets no "Access
                // fields" line.
                range.selected_values = capObjs.ToArray();
                ls.AddRange(range.Bytes);
                SetAccessSelectorBytes(ls.ToArray());

                mConditionDescription = string.Format(LanguageService.GetLanguageUIString("Access data by range") + ", \r\n" + LanguageService.GetLanguageUIString("From ") + "{0} " + LanguageService.GetLanguageUIString("to ") + "{1}", dateTimeInputFrom.Value.ToString("yyyy-MM-dd HH:mm:ss"), dateTimeInputTo.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                mConditionDescription = string.IsNullOrEmpty(description) ? mConditionDescription : string.Format("{0}, \r\n" + LanguageService.GetLanguageUIString("Access fields") + ": {1}", mConditionDescription, description);
            }
            else if (checkBoxXEntry.Checked)
            {
                // Tag 2 marks an entry descriptor.
                ls.Add(2);
                EntryDescriptor range;
                range = new EntryDescriptor();
                range.from_entry = Convert.ToUInt32(integerInputRowFrom.Value);
                range.to_entry = Convert.ToUInt32(integerInputRowTo.Value);
                range.from_selected_value = Convert.ToUInt16(integerInputColumnFrom.Value);
                range.to_selected_value = Convert.ToUInt16(integerInputColumnTo.Value);

                ls.AddRange(range.Bytes);
                SetAccessSelectorBytes(ls.ToArray());

                // A To value of 0 is shown as the localized "Max" for both rows and columns.
                mConditionDescription = string.Format(LanguageService.GetLanguageUIString("Access data by entries") + ", \r\n" + LanguageService.GetLanguageUIString("Row from ") + "{0} " + LanguageService.GetLanguageUIString("to ") + "{1}, \r\n" + LanguageService.GetLanguageUIString("Column from ") + "{2} " + LanguageService.GetLanguageUIString("to ") + "{3}", integerInputRowFrom.Value, integerInputRowTo.Value == 0 ? LanguageService.GetLanguageUIString("Max") : integerInputRowTo.Value.ToString(), integerInputColumnFrom.Value, integerInputColumnTo.Value == 0 ? LanguageService.GetLanguageUIString("Max") : integerInputColumnTo.Value.ToString());

                // From 1 with To 0 means every column, so mASCaptureObjects stays empty.
                if (integerInputColumnFrom.Value == 1 && integerInputColumnTo.Value == 0)
                {
                    return;
                }

                int from = integerInputColumnFrom.Value;
                // To 0 stands for the last capture object. With 5 rows, From 2 and To 0 gives
                // columns 2..5.
                int to = integerInputColumnTo.Value == 0 ? dataGridViewXRange.RowCount : integerInputColumnTo.Value;
               
                // A reversed window (From 3, To 2) or one beyond the grid adds nothing, though the
                // selector bytes were already stored.
                if (from <= to && to <= dataGridViewXRange.RowCount)
                {
                    for (int i = from; i <= to; i++)
                    {
                        // Column numbers start at 1 and grid rows at 0.
                        string cObj = dataGridViewXRange.Rows[i - 1].Cells[1].Value.ToString();

                        CaptureObjectDefinition capObj;
                        capObj = new CaptureObjectDefinition();
                        capObj.class_id = Convert.ToUInt16(cObj.Substring(0, 4), 16);
                        capObj.logical_name = cObj.Substring(4, 12);
                        capObj.attribute_index = Convert.ToSByte(cObj.Substring(16, 2), 16);
                        capObj.data_index = Convert.ToUInt16(cObj.Substring(18, 4), 16);
                        mASCaptureObjects.Add(capObj);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the untagged IEC21 form that IEC21Set reads back: nothing for All, two date-time
        /// hex strings for a range, or two 8-digit hex entry numbers.
        /// </summary>
        void IEC21Get()
        {
            if (checkBoxXAll.Checked)
            {
                SetAccessSelectorBytes(new byte[0]);

                mConditionDescription = "Access all data";
            }
            else if (checkBoxXRange.Checked)
            {
                string hexData = string.Empty;

                DateTimeComplex dtComplex;
                dtComplex = new DateTimeComplex();
                dtComplex.DateTimeValue = dateTimeInputFrom.Value;

                DateTimeComplex dtComplex1;
                dtComplex1 = new DateTimeComplex();
                dtComplex1.DateTimeValue = dateTimeInputTo.Value;

                hexData += dtComplex.HexValue;
                hexData += dtComplex1.HexValue;

                SetAccessSelectorBytes(Helper.HexToBytes(hexData));

                mConditionDescription = string.Format(LanguageService.GetLanguageUIString("Access data by range") + ", \r\n" + LanguageService.GetLanguageUIString("From ") + "{0} " + LanguageService.GetLanguageUIString("to ") + "{1}", dateTimeInputFrom.Value.ToString("yyyy-MM-dd HH:mm:ss"), dateTimeInputTo.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else if (checkBoxXEntry.Checked)
            {
                string hexData = string.Empty;

                // Rows 1 to 10 give "00000001" + "0000000A".
                hexData += Convert.ToUInt32(integerInputRowFrom.Value).ToString("X8");
                hexData += Convert.ToUInt32(integerInputRowTo.Value).ToString("X8");
                SetAccessSelectorBytes(Helper.HexToBytes(hexData));

                mConditionDescription = string.Format(LanguageService.GetLanguageUIString("Access data by entries") + ", \r\n" + LanguageService.GetLanguageUIString("Row from ") + "{0} " + LanguageService.GetLanguageUIString("to ") + "{1}", integerInputRowFrom.Value, integerInputRowTo.Value == 0 ? LanguageService.GetLanguageUIString("Max") : integerInputRowTo.Value.ToString());
            }
        }

        /// <summary>
        /// Writes the selector for the current protocol, then closes with OK. Protocols without an
        /// encoder still close with OK and leave the selector unchanged.
        /// </summary>
        private void buttonXOK_Click(object sender, EventArgs e)
        {
            switch (mProtocolType)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMSUDP:
                    DLMSGet();
                    break;
                case ProtocolType.WPLC:
                case ProtocolType.CJT188:
                case ProtocolType.MODBUS:
                default:
                    break;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Decoding is done here and not in the constructor, so the grid rows and the dictionary
        /// filled by InitiFormShow already exist when DLMSSet ticks rows.
        /// </summary>
        private void ProfileCondition_Load(object sender, EventArgs e)
        {
            AnalysisAccessSelector();
        }
    }
}
