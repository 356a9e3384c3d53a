/*
 * Shows and edits the attributes of a meter clock object (class 8) in a grouped panel, keeping
 * each value as a string on one COSEMObjectElement. The constructor takes the first element of the
 * collection, fills the clock base list and removes the rows of attributes whose access mode is
 * no_access. SetInvoke copies the element's stored strings into the controls, and GetInvoke copies
 * the controls back into the element, using plain strings for IEC21 and hex-encoded DLMS data for
 * DLMS. Save2Scheme and LoadScheme route these two calls through XML attributes. The tick box on
 * each row decides whether Set, Get, Clear and the permission refresh touch that attribute.
 * mDSTBegin and mDSTEnd are shared by the decoders, the encoders and the daylight-saving dialog,
 * and two flags keep the analog clock and the date input from echoing changes back to each other.
 */
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.Language;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIResources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "Clock", new ushort[] { 8 })]
    public partial class Clock : GroupControlBase
    {
        // Set just before the date input pushes its value into the analog clock. The clock's
        // ValueChanged handler then clears it instead of copying the value back into the input.
        private bool mInputToClock = false;
        // The reverse of mInputToClock. It is set before the clock copies its value into the date
        // input, and the input's TextChanged handler clears it instead of copying back.
        private bool mClockToInput = false;
        // Starts as an empty element so every method has an object even when the collection passed
        // in is empty. Otherwise the constructor replaces it with the first element of the
        // collection.
        private COSEMObjectElement mElement = new COSEMObjectElement();
        // Hold the daylight-saving begin and end values shown in the read-only text boxes. The Set
        // paths and the dialog write them, and the Get paths read these fields, not the text of
        // the boxes.
        private DLMSDateTime mDSTBegin = new DLMSDateTime(), mDSTEnd = new DLMSDateTime();

        // Builds only the layout. It takes no element, leaves the clock base list empty and
        // removes no rows.
        public Clock()
        {
            InitializeComponent();
        }

        public Clock(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            // Only the first element is used. With an empty collection, the default empty element
            // stays in place.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }

            InitiClockBase();
            // Must run after mElement is assigned, because it reads that element's access rights
            // to decide which rows to remove.
            InitiClockInterface();
        }

        #region Protected method

        protected override void RefreshGroupControlInvoke()
        {

        }

        // Collects the attribute ids of every ticked row and hands them to the element. The flag
        // passed with them is true only when at least one row is ticked.
        protected override void RefreshPermissionsInvoke()
        {
            List<sbyte> tListAttributeID = new List<sbyte>();

            if (checkBoxXTime.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.Time);
            }

            if (checkBoxXTimeZone.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.TimeZone);
            }

            if (checkBoxXStatus.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.Status);
            }

            if (checkBoxXDSTB.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.DSTBegin);
            }

            if (checkBoxXDSTE.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.DSTEnd);
            }

            if (checkBoxXDSTD.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.DSTD);
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.DSTEnabled);
            }

            if (checkBoxXClockBase.Checked)
            {
                tListAttributeID.Add((sbyte)ClockAttributeID.ClockBase);
            }

            mElement.CheckAttributeAccess(tListAttributeID, tListAttributeID.Count != 0);
        }

        protected override void SetInvoke(string pCode)
        {
            // Save2Scheme and LoadScheme pass a 20-character code here. A code of any other
            // length, or a protocol other than IEC21 or DLMS, leaves the controls untouched.
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;

                case ProtocolType.DLMS:
                    DLMSSet();
                    break;
            }
        }

        protected override void GetInvoke(string pCode)
        {
            // Same guard as SetInvoke. GetInvoke only writes into the element, so a code that
            // fails the check leaves the element's stored values as they were.
            if (pCode.Length != 20)
            {
                return;
            }
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;

                case ProtocolType.DLMS:
                    DLMSGet();
                    break;
            }
        }

        // Resets only the ticked rows, and pType is not read. For Time it only switches off live
        // system time, which stops the timer through the switch handler, and keeps the shown date.
        // Time zone falls back to the UTC radio button, and clock base index -1 clears the
        // selection.
        protected override void ClearInvoke(ReadCompare pType)
        {
            if (checkBoxXTime.Checked)
            {
                switchButtonGetSystemTime.Value = false;
            }

            if (checkBoxXTimeZone.Checked)
            {
                checkBoxXTimezoneUTC.Checked = true;
            }

            if (checkBoxXStatus.Checked)
            {
                textBoxXStatus.Text = string.Empty;
            }

            if (checkBoxXDSTB.Checked)
            {
                textBoxXDSTB.Text = string.Empty;
            }

            if (checkBoxXDSTE.Checked)
            {
                textBoxXDSTE.Text = string.Empty;
            }

            if (checkBoxXDSTD.Checked)
            {
                integerInputDSTD.Value = 0;
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                switchButtonDSTEnabled.Value = false;
            }

            if (checkBoxXClockBase.Checked)
            {
                comboBoxExClockBase.SelectedIndex = -1;
            }
        }

        #endregion

        #region Public method

        // Writes one child element whose name is built from the object identity: "CODE", the class
        // id as four hex digits, the logical name, and the data index as four hex digits. A clock
        // with class 8 therefore gives a name that starts with "CODE0008". Only attributes that
        // the element reports as writable are saved, each as ATTRnn after its attribute number, so
        // status (attribute 4) is never written.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            string ObjInfo = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement xmlEle = pXmlDoc.CreateElement(ObjInfo);

            // Refreshes the element from the controls first, so the saved values match what is on
            // screen. Substring(4, 20) takes the 20 characters after "CODE". With a 12-character
            // logical name, that is the class id, the name and the index.
            GetInvoke(ObjInfo.Substring(4, 20));

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.Time))
            {
                xmlEle.SetAttribute("ATTR02", mElement.GetAttributeValue((sbyte)ClockAttributeID.Time));
                // Stored next to the time so that loading can restore live system-time mode. The
                // SetInvoke path would otherwise decide that mode on its own.
                xmlEle.SetAttribute("SystemTime", switchButtonGetSystemTime.Value.ToString());
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.TimeZone))
            {
                xmlEle.SetAttribute("ATTR03", mElement.GetAttributeValue((sbyte)ClockAttributeID.TimeZone));
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.DSTBegin))
            {
                xmlEle.SetAttribute("ATTR05", mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTBegin));
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.DSTEnd))
            {
                xmlEle.SetAttribute("ATTR06", mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnd));
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.DSTD))
            {
                xmlEle.SetAttribute("ATTR07", mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTD));
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.DSTEnabled))
            {
                xmlEle.SetAttribute("ATTR08", mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnabled));
            }

            if (mElement.IsWritePermissions((sbyte)ClockAttributeID.ClockBase))
            {
                xmlEle.SetAttribute("ATTR09", mElement.GetAttributeValue((sbyte)ClockAttributeID.ClockBase));
            }

            pXmlEle.AppendChild(xmlEle);
        }

        // Looks up the child that Save2Scheme wrote, using the same name. If no such child exists,
        // nothing changes.
        public void LoadScheme(XmlElement pXmlEle)
        {
            string ObjInfo = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement xmlEle = pXmlEle.SelectSingleNode(ObjInfo) as XmlElement;

            if (xmlEle != null)
            {
                #region Get each attribute

                // Each row's tick box mirrors whether its attribute is present. A missing
                // attribute unticks the row, so the SetInvoke call below skips it and later Get
                // and Save calls leave it out.
                if (xmlEle.HasAttribute("ATTR02"))
                {
                    checkBoxXTime.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.Time, xmlEle.Attributes["ATTR02"].Value);
                }
                else
                {
                    checkBoxXTime.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR03"))
                {
                    checkBoxXTimeZone.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.TimeZone, xmlEle.Attributes["ATTR03"].Value);
                }
                else
                {
                    checkBoxXTimeZone.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR05"))
                {
                    checkBoxXDSTB.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTBegin, xmlEle.Attributes["ATTR05"].Value);
                }
                else
                {
                    checkBoxXDSTB.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR06"))
                {
                    checkBoxXDSTE.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnd, xmlEle.Attributes["ATTR06"].Value);
                }
                else
                {
                    checkBoxXDSTE.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR07"))
                {
                    checkBoxXDSTD.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTD, xmlEle.Attributes["ATTR07"].Value);
                }
                else
                {
                    checkBoxXDSTD.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR08"))
                {
                    checkBoxXDSTEnabled.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnabled, xmlEle.Attributes["ATTR08"].Value);
                }
                else
                {
                    checkBoxXDSTEnabled.Checked = false;
                }

                if (xmlEle.HasAttribute("ATTR09"))
                {
                    checkBoxXClockBase.Checked = true;
                    mElement.SetAttributeValue((sbyte)ClockAttributeID.ClockBase, xmlEle.Attributes["ATTR09"].Value);
                }
                else
                {
                    checkBoxXClockBase.Checked = false;
                }

                // Runs after every value and tick box is in place, so SetInvoke decodes exactly
                // the attributes that were loaded.
                SetInvoke(ObjInfo.Substring(4, 20));

                // Applied after SetInvoke on purpose. DisplayValue inside SetInvoke switches live
                // time off, or on when parsing fails, and the saved flag must have the last word.
                if (xmlEle.HasAttribute("SystemTime"))
                {
                    switchButtonGetSystemTime.Value = Convert.ToBoolean(xmlEle.Attributes["SystemTime"].Value);
                }
                #endregion
            }
        }
        #endregion

        #region Private method

        // The position of each item is the clock base value: IEC21 stores it as a decimal index
        // and DLMS as an enum. Reordering or inserting items changes what is read and written. The
        // six texts go through the language service, so only their display text depends on the
        // language.
        private void InitiClockBase()
        {
            comboBoxExClockBase.Items.Clear();
            comboBoxExClockBase.Items.AddRange(new string[] { LanguageService.GetLanguageUIString("not defined"), LanguageService.GetLanguageUIString("internal crystal"), LanguageService.GetLanguageUIString("mains frequency 50 Hz"), LanguageService.GetLanguageUIString("mains frequency 60 Hz"), LanguageService.GetLanguageUIString("GPS (global positioning system)"), LanguageService.GetLanguageUIString("radio controlled") });
        }

        // Removes the row of each attribute whose access mode is no_access. A null or empty rights
        // list leaves all rows visible.
        private void InitiClockInterface()
        {
            if (mElement.AccessRights == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems == null)
            {
                return;
            }

            if (mElement.AccessRights.AttributeAccessItems.Count == 0)
            {
                return;
            }

            for (int i = 0; i < mElement.AccessRights.AttributeAccessItems.Count; i++)
            {
                // Any mode other than no_access keeps the row, so only inaccessible attributes
                // reach the switch.
                if (mElement.AccessRights.AttributeAccessItems[i].AccessMode != COSEM.AttributeAccessMode.no_access)
                {
                    continue;
                }

                switch (mElement.AccessRights.AttributeAccessItems[i].AttributeID)
                {
                    // The logical name has no row on this panel, so there is nothing to remove.
                    case (sbyte)ClockAttributeID.LogicalName:
                        break;

                    case (sbyte)ClockAttributeID.Time:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelTime);
                        break;

                    case (sbyte)ClockAttributeID.TimeZone:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelTimeZone);
                        break;

                    case (sbyte)ClockAttributeID.Status:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelStatus);
                        break;

                    case (sbyte)ClockAttributeID.DSTBegin:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDSTB);
                        break;

                    case (sbyte)ClockAttributeID.DSTEnd:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDSTE);
                        break;

                    case (sbyte)ClockAttributeID.DSTD:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDSTD);
                        break;

                    case (sbyte)ClockAttributeID.DSTEnabled:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelDSTEnabled);
                        break;

                    case (sbyte)ClockAttributeID.ClockBase:
                        UIGlobal.DeleteRowFromControl(tableLayoutPanelbase, groupPanelClockBase);
                        break;
                }
            }
        }

        // Expects at least 24 hex characters: year (4), month (2), day (2), day of week (2,
        // skipped), hour (2), minute (2), second (2), with the rest ignored. Example:
        // "07DF0B0A020A1E3B00000000" gives 2015-11-10 10:30:59. A shorter string changes nothing.
        private void DisplayValue(string pValue)
        {
            try
            {
                if (pValue.Length >= 24)
                {
                    // Live time is switched off before the value is shown. Otherwise the
                    // once-per-second timer would overwrite the value at its next tick.
                    switchButtonGetSystemTime.Value = false;

                    DateTime dt = new DateTime(Convert.ToInt32(pValue.Substring(0, 4), 16), Convert.ToInt32(pValue.Substring(4, 2), 16), Convert.ToInt32(pValue.Substring(6, 2), 16), Convert.ToInt32(pValue.Substring(10, 2), 16), Convert.ToInt32(pValue.Substring(12, 2), 16), Convert.ToInt32(pValue.Substring(14, 2), 16));

                    dateTimeInputDateTime.Value = dt;
                }
            }
            catch
            {
                // Any parse or date failure turns live system time on. A value saved by IEC21Get
                // with the "System" prefix fails here, because "Syst" is not hex, so loading it
                // brings live time back.
                switchButtonGetSystemTime.Value = true;
            }
        }
        
        // Returns the offset in minutes taken from the time of day of the East or West input. East
        // 08:00 gives 480, West 05:30 gives -330, and UTC or no selection gives 0. The inputs
        // allow 00:01 to 12:00, so the result is ±1 to ±720.
        private Int16 GetTimeZone()
        {
            Int16 tTZ = 0;

            if (checkBoxXTimezoneEast.Checked)
            {
                tTZ = (Int16)dateTimeInputEastTZ.Value.TimeOfDay.TotalMinutes;
            }
            else if (checkBoxXTimezoneWest.Checked)
            {
                tTZ = (Int16)(0 - dateTimeInputWestTZ.Value.TimeOfDay.TotalMinutes);
            }

            return tTZ;
        }
        
        // The inverse of GetTimeZone. 480 selects East and shows 08:00, and -330 selects West and
        // shows 05:30. It reuses the input's own date so the value stays on the single day that
        // the input's MinDate and MaxDate span.
        private void SetTimeZone(Int16 pTZ)
        {
            if (pTZ == 0)
            {
                checkBoxXTimezoneUTC.Checked = true;
            }
            else if (pTZ > 0)
            {
                checkBoxXTimezoneEast.Checked = true;

                DateTime dt = new DateTime(dateTimeInputEastTZ.Value.Year, dateTimeInputEastTZ.Value.Month, dateTimeInputEastTZ.Value.Day, pTZ / 60, pTZ % 60, 0);
                dateTimeInputEastTZ.Value = dt;
            }
            else if (pTZ < 0)
            {
                checkBoxXTimezoneWest.Checked = true;

                DateTime dt = new DateTime(dateTimeInputWestTZ.Value.Year, dateTimeInputWestTZ.Value.Month, dateTimeInputWestTZ.Value.Day, (-pTZ) / 60, (-pTZ) % 60, 0);
                dateTimeInputWestTZ.Value = dt;
            }
        }

        // Runs once per second (Interval 1000) only while the system-time switch is on, because
        // the switch handler drives timer1.Enabled. Setting the clock also copies the time into
        // the input through the clock's ValueChanged handler.
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            analogClockControlClock.Value = dt;
            dateTimeInputDateTime.Value = dt;
        }

        private void switchButtonGetSystemTime_ValueChanged(object sender, EventArgs e)
        {
            timer1.Enabled = switchButtonGetSystemTime.Value;

            // The text passed in is a language key, so it must match the key that the language
            // service knows.
            labelXGetSystemTime.Text = LanguageService.GetLanguageUIString(switchButtonGetSystemTime.Value ? "Get system time" : "Manaul time");
        }

        // This handler and dateTimeInputDateTime_TextChanged form a handshake. When the input
        // caused this change, the flag is cleared and nothing is copied. Otherwise mClockToInput
        // is set, so the input's TextChanged handler clears it instead of copying back, which
        // would loop. The pairing depends on each copy raising the other handler once.
        private void analogClockControlClock_ValueChanged(object sender, EventArgs e)
        {
            if (mInputToClock)
            {
                mInputToClock = false;
            }
            else
            {
                mClockToInput = true;
                dateTimeInputDateTime.Value = analogClockControlClock.Value;
            }
        }

        private void dateTimeInputDateTime_TextChanged(object sender, EventArgs e)
        {
            // The mirror of the clock handler: a change that came from the clock is consumed here,
            // and a user edit is pushed to the clock with mInputToClock set.
            if (mClockToInput)
            {
                mClockToInput = false;
            }
            else
            {
                mInputToClock = true;
                analogClockControlClock.Value = dateTimeInputDateTime.Value;
            }
        }

        // Turns the clock status byte into text. 0xFF gives only "Not specified;". Otherwise bits
        // 0, 1, 2, 3 and 7 each add one phrase, bits 4 to 6 add nothing, and 0 gives an empty
        // string. Example: 0x81 gives "Invalid value; Daylight saving active; ".
        private string GetStatus(byte pValue)
        {
            string rStatus = string.Empty;

            if (pValue == 0xFF)
            {
                rStatus = LanguageService.GetLanguageUIString("Not specified;");
            }
            else
            {
                if ((pValue & 0x01) == 0x01)
                {
                    rStatus += LanguageService.GetLanguageUIString("Invalid value; ");
                }
                if ((pValue & 0x02) == 0x02)
                {
                    rStatus += LanguageService.GetLanguageUIString("Doubtful value; ");
                }
                if ((pValue & 0x04) == 0x04)
                {
                    rStatus += LanguageService.GetLanguageUIString("Different clock base; ");
                }
                if ((pValue & 0x08) == 0x08)
                {
                    rStatus += LanguageService.GetLanguageUIString("Invalid clock status; ");
                }
                if ((pValue & 0x80) == 0x80)
                {
                    rStatus += LanguageService.GetLanguageUIString("Daylight saving active; ");
                }
            }

            return rStatus;
        }

        // Decodes the plain strings that the IEC21 path stores. Time is a hex date-time string,
        // time zone is decimal minutes, status is a decimal byte, begin and end are DLMSDateTime
        // hex, the deviation is a decimal sbyte, the enabled flag is a decimal byte, and the clock
        // base is a decimal list index.
        private void IEC21Set()
        {
            string tValue = string.Empty;

            if (checkBoxXTime.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.Time);
                DisplayValue(tValue);
            }

            if (checkBoxXTimeZone.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.TimeZone);
                SetTimeZone(Convert.ToInt16(tValue));
            }

            if (checkBoxXStatus.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.Status);
                tValue = GetStatus(Convert.ToByte(tValue));

                textBoxXStatus.Text = tValue;
            }

            if (checkBoxXDSTB.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTBegin);

                mDSTBegin.HexValue = tValue;
                textBoxXDSTB.Text = mDSTBegin.ToString();
            }

            if (checkBoxXDSTE.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnd);

                mDSTEnd.HexValue = tValue;
                textBoxXDSTE.Text = mDSTEnd.ToString();
            }

            if (checkBoxXDSTD.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTD);

                // An empty value counts as 0. Any sbyte fits the input, whose range is -120 to
                // 120.
                integerInputDSTD.Value = Convert.ToSByte(string.IsNullOrEmpty(tValue) ? "0" : tValue);
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnabled);
                // Any non-zero byte means enabled, matching the "1" or "0" that IEC21Get writes.
                switchButtonDSTEnabled.Value = Convert.ToByte(tValue) > 0;
            }

            if (checkBoxXClockBase.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.ClockBase);
                comboBoxExClockBase.SelectedIndex = Convert.ToInt32(tValue);
            }
        }

        // Encodes the controls into the element for IEC21. Status is never written back. The begin
        // and end values come from the mDSTBegin and mDSTEnd fields, not from the text boxes.
        private void IEC21Get()
        {
            string tValue = string.Empty;

            if (checkBoxXTime.Checked)
            {
                // In live mode the time is read at the moment of the call, not from the shown
                // value.
                DateTime dt = switchButtonGetSystemTime.Value ? DateTime.Now : dateTimeInputDateTime.Value;

                // Builds 24 hex characters (12 bytes): year X4, month and day X2, day of week as
                // two decimal digits with Sunday as "07" because DayOfWeek.Sunday is 0, then hour,
                // minute and second X2, and finally four zero bytes. Tuesday 2015-11-10 10:24:59
                // gives "07DF0B0A020A183B00000000". In live mode the string starts with "System".
                tValue = switchButtonGetSystemTime.Value ? string.Format("System{0}{1}{2}00000000", string.Format("{0}{1}{2}", dt.Year.ToString("X4"), dt.Month.ToString("X2"), dt.Day.ToString("X2")), dt.DayOfWeek == 0 ? "07" : ((byte)dt.DayOfWeek).ToString().PadLeft(2, '0'), string.Format("{0}{1}{2}", dt.Hour.ToString("X2"), dt.Minute.ToString("X2"), dt.Second.ToString("X2"))) : string.Format("{0}{1}{2}00000000", string.Format("{0}{1}{2}", dt.Year.ToString("X4"), dt.Month.ToString("X2"), dt.Day.ToString("X2")), dt.DayOfWeek == 0 ? "07" : ((byte)dt.DayOfWeek).ToString().PadLeft(2, '0'), string.Format("{0}{1}{2}", dt.Hour.ToString("X2"), dt.Minute.ToString("X2"), dt.Second.ToString("X2")));

                mElement.SetAttributeValue((sbyte)ClockAttributeID.Time, tValue);
            }

            if (checkBoxXTimeZone.Checked)
            {
                tValue = GetTimeZone().ToString();

                mElement.SetAttributeValue((sbyte)ClockAttributeID.TimeZone, tValue);
            }

            if (checkBoxXDSTB.Checked)
            {
                tValue = mDSTBegin.HexValue;
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTBegin, tValue);
            }

            if (checkBoxXDSTE.Checked)
            {
                tValue = mDSTEnd.HexValue;
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnd, tValue);
            }

            if (checkBoxXDSTD.Checked)
            {
                tValue = integerInputDSTD.Value.ToString();
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTD, tValue);
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                // Written as "1" or "0", which IEC21Set reads back as a byte greater than zero.
                tValue = switchButtonDSTEnabled.Value ? "1" : "0";

                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnabled, tValue);
            }

            if (checkBoxXClockBase.Checked)
            {
                // An empty selection is written as "-1".
                tValue = comboBoxExClockBase.SelectedIndex.ToString();
                mElement.SetAttributeValue((sbyte)ClockAttributeID.ClockBase, tValue);
            }
        }

        // Decodes DLMS-encoded hex values. Time zone, deviation, enabled flag and clock base go
        // through APDU.GetData, and a null result leaves that control unchanged.
        private void DLMSSet()
        {
            string tValue = string.Empty;
            List<byte> tByteList = new List<byte>();
            object tObj = null;

            if (checkBoxXTime.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.Time);

                // Drops the first four characters, the "090C" header that DLMSGet writes in front
                // of the 24-character date-time, before DisplayValue parses the rest.
                if (tValue.Length >= 24)
                {
                    tValue = tValue.Substring(4, tValue.Length - 4);
                }

                DisplayValue(tValue);
            }

            if (checkBoxXTimeZone.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.TimeZone);
                tByteList.Clear();
                tByteList.AddRange(Helper.HexToBytes(tValue));

                tObj = APDU.GetData(ref tByteList);

                if (tObj != null)
                {
                    SetTimeZone(Convert.ToInt16(tObj.ToString()));
                }
            }

            if (checkBoxXStatus.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.Status);
                // Only a 4-character value is used: a 2-character header followed by the status
                // byte, which is read from position 2 as hex.
                if (tValue.Length == 4)
                {
                    tValue = GetStatus(Convert.ToByte(tValue.Substring(2, 2), 16));

                    textBoxXStatus.Text = tValue;
                }
            }

            if (checkBoxXDSTB.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTBegin);

                // Needs the 4-character header plus 24 characters of date-time. Shorter values
                // leave both the field and the text box as they were.
                if (tValue.Length >= 28)
                {
                    mDSTBegin.HexValue = tValue.Substring(4, 24);
                    textBoxXDSTB.Text = mDSTBegin.ToString();
                }
            }

            if (checkBoxXDSTE.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnd);

                if (tValue.Length >= 28)
                {
                    mDSTEnd.HexValue = tValue.Substring(4, 24);
                    textBoxXDSTE.Text = mDSTEnd.ToString();
                }
            }

            if (checkBoxXDSTD.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTD);
                tByteList.Clear();
                tByteList.AddRange(Helper.HexToBytes(tValue));

                tObj = APDU.GetData(ref tByteList);

                if (tObj != null)
                {
                    integerInputDSTD.Value = Convert.ToSByte(tObj.ToString());
                }
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.DSTEnabled);
                tByteList.Clear();
                tByteList.AddRange(Helper.HexToBytes(tValue));

                tObj = APDU.GetData(ref tByteList);

                if (tObj != null)
                {
                    switchButtonDSTEnabled.Value = Convert.ToBoolean(tObj);
                }
            }

            if (checkBoxXClockBase.Checked)
            {
                tValue = mElement.GetAttributeValue((sbyte)ClockAttributeID.ClockBase);
                tByteList.Clear();
                tByteList.AddRange(Helper.HexToBytes(tValue));

                tObj = APDU.GetData(ref tByteList);

                if (tObj != null)
                {
                    int tIndex = ((EnumType)tObj).Value;
                    // Values past the six list items clear the selection instead of choosing an
                    // index that does not exist.
                    comboBoxExClockBase.SelectedIndex = tIndex < comboBoxExClockBase.Items.Count ? tIndex : -1;
                }
            }
        }

        // Encodes the controls into DLMS hex. Unlike the IEC21 path, live mode adds no marker, so
        // the current time at the moment of the call is stored as a plain value.
        private void DLMSGet()
        {
            string tCodeValue = string.Empty;

            if (checkBoxXTime.Checked)
            {
                DateTime dt = switchButtonGetSystemTime.Value ? DateTime.Now : dateTimeInputDateTime.Value;

                // "090C" is the octet-string tag 09 followed by the length 0x0C, 12 bytes. After
                // it comes the same 24-character layout that IEC21Get builds.
                tCodeValue = string.Format("090C{0}{1}{2}00000000", string.Format("{0}{1}{2}", dt.Year.ToString("X4"), dt.Month.ToString("X2"), dt.Day.ToString("X2")), dt.DayOfWeek == 0 ? "07" : ((byte)dt.DayOfWeek).ToString().PadLeft(2, '0'), string.Format("{0}{1}{2}", dt.Hour.ToString("X2"), dt.Minute.ToString("X2"), dt.Second.ToString("X2")));

                mElement.SetAttributeValue((sbyte)ClockAttributeID.Time, tCodeValue);
            }

            if (checkBoxXTimeZone.Checked)
            {
                tCodeValue = Helper.BytesToHex(APDU.GetBytes(GetTimeZone()));

                mElement.SetAttributeValue((sbyte)ClockAttributeID.TimeZone, tCodeValue);
            }

            if (checkBoxXDSTB.Checked)
            {
                // Adds the same 4-character header in front of the stored 24 characters. DLMSSet
                // strips this header again.
                tCodeValue = "090C" + mDSTBegin.HexValue;
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTBegin, tCodeValue);
            }

            if (checkBoxXDSTE.Checked)
            {
                tCodeValue = "090C" + mDSTEnd.HexValue;
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnd, tCodeValue);
            }

            if (checkBoxXDSTD.Checked)
            {
                tCodeValue = integerInputDSTD.Value.ToString();
                // The value is reparsed as an sbyte before encoding, which the input's -120 to 120
                // range always satisfies.
                tCodeValue = Helper.BytesToHex(APDU.GetBytes(Convert.ToSByte(tCodeValue)));

                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTD, tCodeValue);
            }

            if (checkBoxXDSTEnabled.Checked)
            {
                tCodeValue = Helper.BytesToHex(APDU.GetBytes(switchButtonDSTEnabled.Value));
                mElement.SetAttributeValue((sbyte)ClockAttributeID.DSTEnabled, tCodeValue);
            }

            if (checkBoxXClockBase.Checked)
            {
                // The selected index is cast to a byte, so an empty selection (-1) becomes 255
                // under the unchecked cast.
                tCodeValue = Helper.BytesToHex(APDU.GetBytes(new EnumType() { Value = (byte)comboBoxExClockBase.SelectedIndex }));

                mElement.SetAttributeValue((sbyte)ClockAttributeID.ClockBase, tCodeValue);
            }
        }

        // The only way to edit the begin value besides loading one: the text box is read-only, and
        // the hint label tells the user to double-click it. OK replaces the field with the
        // dialog's result and refreshes the text, and any other result keeps the old value.
        private void textBoxXDSTB_DoubleClick(object sender, EventArgs e)
        {
            ClockDaylightSavingsForm f = new ClockDaylightSavingsForm(mDSTBegin);

            if (f.ShowDialog() == DialogResult.OK)
            {
                mDSTBegin = f.CurrentDT;
                textBoxXDSTB.Text = mDSTBegin.ToString();
            }
        }

        // Same dialog flow as textBoxXDSTB_DoubleClick, applied to mDSTEnd and its text box.
        private void textBoxXDSTE_DoubleClick(object sender, EventArgs e)
        {
            ClockDaylightSavingsForm f = new ClockDaylightSavingsForm(mDSTEnd);

            if (f.ShowDialog() == DialogResult.OK)
            {
                mDSTEnd = f.CurrentDT;
                textBoxXDSTE.Text = mDSTEnd.ToString();
            }
        }
        #endregion
    }
}
