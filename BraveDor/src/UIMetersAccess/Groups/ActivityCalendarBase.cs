/*
 * Edits the activity calendar of one meter object element across four tabs. Tab 0 is a read-only
 * view of the active attributes 2–5, tab 1 covers the passive attributes 6–9, tab 2 the activation
 * time in attribute 10, and tab 3 method 1. The element is the shared state: the Update* methods
 * read its attribute strings and fill the two ActivityCalendarScheme views, and the Get* methods
 * read the views and write strings back into it. The storage format is fixed by the protocol given
 * at construction. DLT645_2007 uses plain concatenated records, DLMS and IEC62056_21 use hex of
 * APDU-encoded data, and the other protocols are left untouched. SaveScheme and LoadScheme persist
 * either the passive tables or the activation time as XML attributes, and the selected tab decides
 * which group is handled.
 */
using BraveDor.Common;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class ActivityCalendarBase : UserControl
    {
        /// <summary>
        /// Gives callers the element that the Get* methods fill, so they can read the attribute and
        /// method strings produced from the views.
        /// </summary>
        public COSEMObjectElement Element { get { return mElement; } }
        /// <summary>
        /// The only constructor replaces all three defaults, so after construction they never take
        /// effect.
        /// </summary>
        COSEMObjectElement mElement = new COSEMObjectElement();
        COSEMScheme mScheme = new COSEMScheme();
        ProtocolType mProtocolType = ProtocolType.DLT645_2007;

        /// <summary>
        /// The element, scheme and protocol are fixed for the life of the control; nothing here
        /// reassigns them later.
        /// </summary>
        public ActivityCalendarBase(COSEMObjectElement pCOSEMObjectElement, COSEMScheme pScheme, ProtocolType pProtocolType)
        {
            // Must run first because it creates the scheme views and the tab control that the
            // following lines touch.
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);

            mElement = pCOSEMObjectElement;
            mScheme = pScheme;
            mProtocolType = pProtocolType;
            // Both views share the same scheme object.
            activityCalendarSchemeActive.Scheme = mScheme;
            activityCalendarSchemePassive.Scheme = mScheme;

            // Only the active view is locked. The passive view stays editable because the Get*
            // methods read the passive tables back into attributes 6–9.
            activityCalendarSchemeActive.SetControlReadOnly();
        }

        /// <summary>
        /// Tab 3 checks only method 1 and clears the attribute set. Each other tab checks its own
        /// attribute group and passes an empty method set. An index outside 0–3 reaches only the
        /// empty method check.
        /// </summary>
        public void RefreshPermissions()
        {
            if (superTabControlBase.SelectedTabIndex != 3)
            {
                if (superTabControlBase.SelectedTabIndex == 0)
                {
                    // These are the active name, season, week and day profiles, in the order that
                    // UpdateActiveInterface reads them (2, 3, 4, 5).
                    mElement.CheckAttributeAccess(new sbyte[] { 2, 3, 4, 5 }, true);
                }
                else if (superTabControlBase.SelectedTabIndex == 1)
                {
                    // These are the passive name, season, week and day profiles, matching
                    // UpdatePassiveInterface.
                    mElement.CheckAttributeAccess(new sbyte[] { 6, 7, 8, 9 }, true);
                }
                else if (superTabControlBase.SelectedTabIndex == 2)
                {
                    // Attribute 10 holds the passive calendar activation time.
                    mElement.CheckAttributeAccess(new sbyte[] { 10 }, true);
                }
                mElement.CheckMethodAccess(new sbyte[0], false);
            }
            else
            {
                mElement.CheckMethodAccess(new sbyte[] { 1 }, true);
                mElement.CheckAttributeAccess(new sbyte[0], false);
            }
        }

        public void GetPassiveCalendarName()
        {
            // DLT645_2007 keeps plain strings in the element; DLMS and IEC62056_21 keep the hex of an
            // APDU-encoded value. The remaining protocols leave the element untouched in every
            // method here.
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    // Stored as typed, with no encoding.
                    mElement.SetAttributeValue(6, activityCalendarSchemePassive.GetCalendarName());
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    // The name is turned into bytes with ASCII, so any non-ASCII character becomes
                    // '?'. UpdatePassiveInterface later decodes the value back with ASCII.
                    OctetString octetString = new OctetString(Encoding.ASCII.GetBytes(activityCalendarSchemePassive.GetCalendarName()));
                    mElement.SetAttributeValue(6, Helper.BytesToHex(APDU.GetBytes(octetString)));
                    break;
                case ProtocolType.IEC62056_46:
                case ProtocolType.IEC61107:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }
        /// <summary>
        /// The method 1 argument is always the hex of an APDU-encoded sbyte 0. DLT645_2007 writes
        /// it on every call. DLMS and IEC62056_21 write it only while tab 3 is selected and
        /// otherwise leave the method value as it was.
        /// </summary>
        public void GetPassiveCalendar()
        {
            string tString = "";
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    tString = Helper.BytesToHex(APDU.GetBytes((sbyte)0));
                    mElement.SetMethodValue(1, tString);
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    if (superTabControlBase.SelectedTabIndex == 3)
                    {
                        tString = Helper.BytesToHex(APDU.GetBytes((sbyte)0));
                        mElement.SetMethodValue(1, tString);
                    }
                    break;
                case ProtocolType.IEC62056_46:
                case ProtocolType.IEC61107:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }
        /// <summary>
        /// Attribute 10 comes either from the fixed pattern shown while the expired text box is
        /// visible, or from the date picker.
        /// </summary>
        public void GetActivatePassiveCalendarTime()
        {
            string timeString = string.Empty;
            if (textBoxXActivatePassiveCalendarTime.Visible)
            {
                // This pattern contains the run of sixteen F characters that
                // UpdateActivatePassiveCalendarTime tests for, so saving and reloading brings back
                // the expired text box.
                timeString = "FFFFFFFFFFFFFFFFFF8000FF";
            }
            else
            {
                DateTimeComplex dt = new DateTimeComplex();
                // Seconds are forced to zero to match the picker's ":00" display format, so a
                // picked 13:45:27 is stored as 13:45:00.
                dt.DateTimeValue = new DateTime(dateTimeInputActivatePassiveCalendarTime.Value.Year, dateTimeInputActivatePassiveCalendarTime.Value.Month, dateTimeInputActivatePassiveCalendarTime.Value.Day,
                    dateTimeInputActivatePassiveCalendarTime.Value.Hour, dateTimeInputActivatePassiveCalendarTime.Value.Minute, 00);

                timeString = dt.HexValue;
            }
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    mElement.SetAttributeValue(10, timeString);
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    // For these protocols the hex time string itself becomes the OctetString
                    // content before APDU encoding.
                    OctetString t = new OctetString(timeString);
                    mElement.SetAttributeValue(10, Helper.BytesToHex(APDU.GetBytes(t)));
                    break;
                case ProtocolType.IEC61107:
                case ProtocolType.IEC62056_46:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }
        /// <summary>
        /// With DLT645_2007, records are joined with commas and no separator goes before the first.
        /// An empty list gives an empty string.
        /// </summary>
        public void GetPassiveSeasonProfile()
        {
            List<SeasonProfile> plistSeasonProfile = activityCalendarSchemePassive.GetSeasonProfile();
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    string tStr = string.Empty;
                    for (int i = 0; i < plistSeasonProfile.Count; i++)
                    {
                        // With a 4-char name, a 24-char start and a 4-char week name, each record
                        // is 32 chars, which is the width AnalysisSeasonProfileStr expects when it
                        // reads the string back.
                        string tTmp = plistSeasonProfile[i].season_profile_name + plistSeasonProfile[i].season_start + plistSeasonProfile[i].week_name;
                        tStr += (i == 0 ? tTmp : ("," + tTmp));
                    }
                    mElement.SetAttributeValue(7, tStr);
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    // The whole list is APDU-encoded as one value and then stored as hex.
                    mElement.SetAttributeValue(7, Helper.BytesToHex(APDU.GetBytes(plistSeasonProfile)));
                    break;
                case ProtocolType.IEC61107:
                case ProtocolType.IEC62056_46:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }
        public void GetPassiveWeekProfile()
        {
            // The list holds week profiles despite its variable name.
            List<WeekProfile> plistSeasonProfile = activityCalendarSchemePassive.GetWeekProfile();
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    string tStr = string.Empty;

                    for (int i = 0; i < plistSeasonProfile.Count; i++)
                    {
                        // Each day becomes two hex digits: a day id of 1 gives "01" and 10 gives
                        // "0A". With a 4-char name the record is 18 chars, the width
                        // AnalysisWeekProfileStr splits on.
                        string tTmp = plistSeasonProfile[i].week_profile_name + plistSeasonProfile[i].monday.ToString("X2") + plistSeasonProfile[i].tuesday.ToString("X2")
                            + plistSeasonProfile[i].wednesday.ToString("X2") + plistSeasonProfile[i].thursday.ToString("X2") + plistSeasonProfile[i].friday.ToString("X2")
                            + plistSeasonProfile[i].saturday.ToString("X2") + plistSeasonProfile[i].sunday.ToString("X2");
                        tStr += (i == 0 ? tTmp : ("," + tTmp));
                    }
                    mElement.SetAttributeValue(8, tStr);
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    mElement.SetAttributeValue(8, Helper.BytesToHex(APDU.GetBytes(plistSeasonProfile)));
                    break;
                case ProtocolType.IEC61107:
                case ProtocolType.IEC62056_46:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }
        public void GetPassiveDayProfile()
        {
            List<DayProfile> plistDayProfile = activityCalendarSchemePassive.GetDayProfile();
            switch (mProtocolType)
            {
                case ProtocolType.DLT645_2007:
                    string tStr = string.Empty;
                    for (int i = 0; i < plistDayProfile.Count; i++)
                    {
                        // The record starts with the day id as two hex digits and adds one
                        // start_time plus four-hex-digit selector for each action. Day 3 with one
                        // action starting "08000000" using selector 2 gives "03080000000002",
                        // which is 2 + 12 characters.
                        string tTmp = plistDayProfile[i].day_id.ToString("X2");
                        for (int j = 0; j < plistDayProfile[i].day_schedule.Count; j++)
                        {
                            tTmp += plistDayProfile[i].day_schedule[j].start_time + plistDayProfile[i].day_schedule[j].script_selector.ToString("X4");
                        }
                        tStr += (i == 0 ? tTmp : ("," + tTmp));
                    }
                    mElement.SetAttributeValue(9, tStr);
                    break;
                case ProtocolType.DLMS:
                case ProtocolType.IEC62056_21:
                    mElement.SetAttributeValue(9, Helper.BytesToHex(APDU.GetBytes(plistDayProfile)));
                    break;
                case ProtocolType.IEC61107:
                case ProtocolType.IEC62056_46:
                case ProtocolType.Modbus_RTU:
                    break;
            }
        }

        /// <summary>
        /// When pIsSelected is true, only the current tab is refreshed from the element. When it is
        /// false, tabs 0–2 are refreshed together and tab 3 is left alone.
        /// </summary>
        public void UpdateDataToInterface(bool pIsSelected)
        {
            int tIndex = superTabControlBase.SelectedTabIndex;
            if (pIsSelected)
            {
                switch (tIndex)
                {
                    case 0:
                        // Each view is emptied before UpdateActiveInterface or
                        // UpdatePassiveInterface refills it from the element.
                        activityCalendarSchemeActive.Clear();
                        UpdateActiveInterface();
                        break;
                    case 1:
                        activityCalendarSchemePassive.Clear();
                        UpdatePassiveInterface();
                        break;
                    case 2:
                        UpdateActivatePassiveCalendarTime();
                        break;
                    case 3:
                        UpdatePassiveCalendar();
                        break;
                }
            }
            else
            {
                // The bulk path clears both views and refreshes every table tab and the activation
                // time, whatever tab is selected.
                activityCalendarSchemeActive.Clear();
                activityCalendarSchemePassive.Clear();
                UpdateActiveInterface();
                UpdatePassiveInterface();
                UpdateActivatePassiveCalendarTime();
            }
        }

        /// <summary>
        /// Only the two table views are cleared. On tabs 2 and 3 this does nothing.
        /// </summary>
        public void Clear()
        {
            if (superTabControlBase.SelectedTabIndex == 0)
            {
                activityCalendarSchemeActive.Clear();
            }
            else if (superTabControlBase.SelectedTabIndex == 1)
            {
                activityCalendarSchemePassive.Clear();
            }
        }

        /// <summary>
        /// Only tabs 1 and 2 add attributes. On any other tab an empty element is still appended.
        /// </summary>
        public void SaveScheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // The element name is built from the element's own keys. For example, ClassID 20 and
            // DataIndex 0 give "CODE0014", then the LogicalName text, then "0000".
            string tEle = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement tXmlCodeEle = pXmlDoc.CreateElement(tEle);

            if (superTabControlBase.SelectedTabIndex == 1)
            {
                // Each writable attribute is first refreshed from the view by its Get* method, so
                // the XML holds what is on screen. Attributes without write permission are left
                // out.
                if (mElement.IsWritePermissions(6))
                {
                    GetPassiveCalendarName();
                    tXmlCodeEle.SetAttribute("ATTR06", mElement.GetAttributeValue(6));
                }
                if (mElement.IsWritePermissions(7))
                {
                    GetPassiveSeasonProfile();
                    tXmlCodeEle.SetAttribute("ATTR07", mElement.GetAttributeValue(7));
                }
                if (mElement.IsWritePermissions(8))
                {
                    GetPassiveWeekProfile();
                    tXmlCodeEle.SetAttribute("ATTR08", mElement.GetAttributeValue(8));
                }
                if (mElement.IsWritePermissions(9))
                {
                    GetPassiveDayProfile();
                    tXmlCodeEle.SetAttribute("ATTR09", mElement.GetAttributeValue(9));
                }
            }
            else if (superTabControlBase.SelectedTabIndex == 2)
            {
                if (mElement.IsWritePermissions(10))
                {
                    GetActivatePassiveCalendarTime();
                    // The attribute name is the index in two hex digits, so attribute 10 becomes
                    // ATTR0A, following ATTR06–ATTR09.
                    tXmlCodeEle.SetAttribute("ATTR0A", mElement.GetAttributeValue(10));
                }
            }
            pXmlEle.AppendChild(tXmlCodeEle);
        }

        /// <summary>
        /// The presence of ATTR0A picks the activation-time tab; otherwise the passive tables tab
        /// is used. One SaveScheme call writes either ATTR06–ATTR09 or ATTR0A, never both.
        /// </summary>
        public void LoadScheme(XmlElement pXmlEle)
        {
            if (pXmlEle.HasAttribute("ATTR0A"))
            {
                // The tab is switched before the view is updated, so a later SaveScheme call
                // handles the same group.
                superTabControlBase.SelectedTabIndex = 2;
                mElement.SetAttributeValue(10, pXmlEle.Attributes["ATTR0A"].Value);
                UpdateActivatePassiveCalendarTime();
            }
            else
            {
                superTabControlBase.SelectedTabIndex = 1;
                // Attributes missing from the XML keep whatever value the element already held,
                // and that value is shown after the refresh below.
                if (pXmlEle.HasAttribute("ATTR06"))
                {
                    mElement.SetAttributeValue(6, pXmlEle.Attributes["ATTR06"].Value);
                }
                if (pXmlEle.HasAttribute("ATTR07"))
                {
                    mElement.SetAttributeValue(7, pXmlEle.Attributes["ATTR07"].Value);
                }
                if (pXmlEle.HasAttribute("ATTR08"))
                {
                    mElement.SetAttributeValue(8, pXmlEle.Attributes["ATTR08"].Value);
                }
                if (pXmlEle.HasAttribute("ATTR09"))
                {
                    mElement.SetAttributeValue(9, pXmlEle.Attributes["ATTR09"].Value);
                }
                // The passive view is emptied before it is refilled, so it shows only what the
                // element now holds.
                activityCalendarSchemePassive.Clear();
                UpdatePassiveInterface();
            }
        }

        /// <summary>
        /// Reads attributes 2–5 into the read-only view. Any exception is swallowed, so a failure
        /// partway leaves the view partly filled.
        /// </summary>
        void UpdateActiveInterface()
        {
            try
            {
                string tCalendarNameActive = mElement.GetAttributeValue(2);
                string tDayProfileActive = mElement.GetAttributeValue(5);
                string tWeekProfileActive = mElement.GetAttributeValue(4);
                string tSeasonProfileActive = mElement.GetAttributeValue(3);
                switch (mProtocolType)
                {
                    case ProtocolType.DLT645_2007:
                        activityCalendarSchemeActive.SetCalendarName(tCalendarNameActive);
                        // For DLT645_2007 the strings are parsed by the Analysis* methods below.
                        // Each parser quietly skips records of the wrong width.
                        activityCalendarSchemeActive.SetDayProfile(AnalysisDayProfileStr(tDayProfileActive));
                        activityCalendarSchemeActive.SetWeekProfile(AnalysisWeekProfileStr(tWeekProfileActive));
                        activityCalendarSchemeActive.SetSeasonProfile(AnalysisSeasonProfileStr(tSeasonProfileActive));
                        break;
                    case ProtocolType.DLMS:
                    case ProtocolType.IEC62056_21:
                        COSEMActivityCalendar tActiveData = new COSEMActivityCalendar();
                        List<byte> tLstByte = new List<byte>();
                        tLstByte.AddRange(Helper.HexToBytes(tCalendarNameActive));
                        // The decoded value's text is treated as hex, turned into bytes and read
                        // as ASCII. This reverses the encoding done in GetPassiveCalendarName.
                        tActiveData.Calendar_name_active = Encoding.ASCII.GetString(Helper.HexToBytes(APDU.GetData(ref tLstByte).ToString()));
                        // GetData takes the list by ref, so the same list is cleared and refilled
                        // before each attribute is decoded.
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tDayProfileActive));
                        tActiveData.Day_profile_active = APDU.GetData(ref tLstByte);
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tWeekProfileActive));
                        tActiveData.Week_profile_active = APDU.GetData(ref tLstByte);
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tSeasonProfileActive));
                        tActiveData.Season_profile_active = APDU.GetData(ref tLstByte);

                        activityCalendarSchemeActive.SetCalendarName(tActiveData.Calendar_name_active);
                        // The "as" cast gives null when the decoded object is not a list of that
                        // type, and that null is what the view receives.
                        activityCalendarSchemeActive.SetDayProfile(tActiveData.Day_profile_active as List<DayProfile>);
                        activityCalendarSchemeActive.SetWeekProfile(tActiveData.Week_profile_active as List<WeekProfile>);
                        activityCalendarSchemeActive.SetSeasonProfile(tActiveData.Season_profile_active as List<SeasonProfile>);

                        break;
                    case ProtocolType.IEC62056_46:
                    case ProtocolType.IEC61107:
                    case ProtocolType.Modbus_RTU:
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Mirrors UpdateActiveInterface for attributes 6–9 and the passive view, and swallows
        /// exceptions in the same way.
        /// </summary>
        void UpdatePassiveInterface()
        {
            try
            {
                string tCalendarNamePassive = mElement.GetAttributeValue(6);
                string tDayProfilePassive = mElement.GetAttributeValue(9);
                string tWeekProfilePassive = mElement.GetAttributeValue(8);
                string tSeasonProfilePassive = mElement.GetAttributeValue(7);
                switch (mProtocolType)
                {
                    case ProtocolType.DLT645_2007:
                        activityCalendarSchemePassive.SetCalendarName(tCalendarNamePassive);
                        activityCalendarSchemePassive.SetDayProfile(AnalysisDayProfileStr(tDayProfilePassive));
                        activityCalendarSchemePassive.SetWeekProfile(AnalysisWeekProfileStr(tWeekProfilePassive));
                        activityCalendarSchemePassive.SetSeasonProfile(AnalysisSeasonProfileStr(tSeasonProfilePassive));
                        break;
                    case ProtocolType.DLMS:
                    case ProtocolType.IEC62056_21:
                        COSEMActivityCalendar tActiveData = new COSEMActivityCalendar();
                        List<byte> tLstByte = new List<byte>();
                        tLstByte.AddRange(Helper.HexToBytes(tCalendarNamePassive));
                        tActiveData.Calendar_name_passive = Encoding.ASCII.GetString(Helper.HexToBytes(APDU.GetData(ref tLstByte).ToString()));
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tDayProfilePassive));
                        tActiveData.Day_profile_passive = APDU.GetData(ref tLstByte);
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tWeekProfilePassive));
                        tActiveData.Week_profile_passive = APDU.GetData(ref tLstByte);
                        tLstByte.Clear();
                        tLstByte.AddRange(Helper.HexToBytes(tSeasonProfilePassive));
                        tActiveData.Season_profile_passive = APDU.GetData(ref tLstByte);

                        activityCalendarSchemePassive.SetCalendarName(tActiveData.Calendar_name_passive);
                        activityCalendarSchemePassive.SetDayProfile(tActiveData.Day_profile_passive as List<DayProfile>);
                        activityCalendarSchemePassive.SetWeekProfile(tActiveData.Week_profile_passive as List<WeekProfile>);
                        activityCalendarSchemePassive.SetSeasonProfile(tActiveData.Season_profile_passive as List<SeasonProfile>);

                        break;
                    case ProtocolType.IEC62056_46:
                    case ProtocolType.IEC61107:
                    case ProtocolType.Modbus_RTU:
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Chooses between the date picker and the expired text box from the contents of attribute
        /// 10.
        /// </summary>
        void UpdateActivatePassiveCalendarTime()
        {
            try
            {
                string tTimeStr = mElement.GetAttributeValue(10);
                // When there is no value, the picker is shown with whatever value it already held.
                if (string.IsNullOrEmpty(tTimeStr))
                {
                    dateTimeInputActivatePassiveCalendarTime.Visible = true;
                    textBoxXActivatePassiveCalendarTime.Visible = false;
                    return;
                }

                switch (mProtocolType)
                {
                    case ProtocolType.DLMS:
                    case ProtocolType.IEC62056_21:
                        // An APDU-encoded value 28 chars long loses its first 4 characters,
                        // leaving the 24-char time string.
                        if (tTimeStr.Length == 28)
                        {
                            tTimeStr = tTimeStr.Substring(4, 24);
                        }
                        break;
                    case ProtocolType.DLT645_2007:
                    case ProtocolType.IEC62056_46:
                    case ProtocolType.IEC61107:
                    case ProtocolType.Modbus_RTU:
                        break;
                }
                // A string of any other length changes neither control.
                if (tTimeStr.Length == 24)
                {
                    // Matches the pattern GetActivatePassiveCalendarTime writes while the expired
                    // text box is visible.
                    if (tTimeStr.Contains("FFFFFFFFFFFFFFFF"))
                    {
                        textBoxXActivatePassiveCalendarTime.Visible = true;
                        dateTimeInputActivatePassiveCalendarTime.Visible = false;
                    }
                    else
                    {
                        // Fields are read as hex: characters 0–3 give the year, 4–5 the month, 6–7
                        // the day, 10–11 the hour, 12–13 the minute and 14–15 the second, so "0D"
                        // in the hour slot means 13. Characters 8–9 and 16 onward are not read.
                        DateTime t = new DateTime(Convert.ToInt32(tTimeStr.Substring(0, 4), 16),
                        Convert.ToInt32(tTimeStr.Substring(4, 2), 16), Convert.ToInt32(tTimeStr.Substring(6, 2), 16),
                        Convert.ToInt32(tTimeStr.Substring(10, 2), 16), Convert.ToInt32(tTimeStr.Substring(12, 2), 16), Convert.ToInt32(tTimeStr.Substring(14, 2), 16));
                        dateTimeInputActivatePassiveCalendarTime.Visible = true;
                        dateTimeInputActivatePassiveCalendarTime.Value = t;
                        textBoxXActivatePassiveCalendarTime.Visible = false;
                    }
                }
            }
            catch
            {
                // Any parse failure, or a field the DateTime constructor rejects, such as month 0,
                // shows the expired text box instead.
                textBoxXActivatePassiveCalendarTime.Visible = true;
                dateTimeInputActivatePassiveCalendarTime.Visible = false;
            }
        }
        /// <summary>
        /// Acts only for DLMS and IEC62056_21; any exception is swallowed.
        /// </summary>
        void UpdatePassiveCalendar()
        {
            try
            {
                switch (mProtocolType)
                {
                    case ProtocolType.DLMS:
                    case ProtocolType.IEC62056_21:
                        mElement.GetMethodValue(1);
                        break;
                    case ProtocolType.DLT645_2007:
                    case ProtocolType.IEC62056_46:
                    case ProtocolType.IEC61107:
                    case ProtocolType.Modbus_RTU:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// A record is accepted only if it has at least 14 chars and its length minus 2 divides by
        /// 12. A 26-char record gives two actions, while a 20-char record is skipped without
        /// notice.
        /// </summary>
        List<DayProfile> AnalysisDayProfileStr(string pDayProfileStr)
        {
            List<DayProfile> lst = new List<DayProfile>();
            string[] tArray = pDayProfileStr.Split(new char[] { ',' });
            foreach (string item in tArray)
            {
                if (item.Length >= 14 && (item.Length - 2) % 12 == 0)
                {
                    DayProfile t = new DayProfile();
                    t.day_id = Convert.ToByte(item.Substring(0, 2), 16);
                    List<DayProfileAction> l = new List<DayProfileAction>();
                    for (int i = 2; i < item.Length; i += 12)
                    {
                        DayProfileAction tmp = new DayProfileAction();
                        // Each 12-char chunk is an 8-char start_time kept as text, followed by a
                        // four-hex-digit selector. The script logical name is not stored in this
                        // format, so it is set to empty.
                        string tSubStr = item.Substring(i, 12);
                        tmp.start_time = tSubStr.Substring(0, 8);
                        tmp.script_logical_name = "";
                        tmp.script_selector = Convert.ToUInt16(tSubStr.Substring(8, 4), 16);
                        l.Add(tmp);
                    }
                    t.day_schedule = l;
                    lst.Add(t);
                }
            }
            return lst;
        }
        List<WeekProfile> AnalysisWeekProfileStr(string pWeekProfileStr)
        {
            List<WeekProfile> lst = new List<WeekProfile>();
            // Commas between records are dropped, then fixed 18-char records are read back to
            // back. A shorter remainder is dropped, and an empty string gives an empty list.
            pWeekProfileStr = pWeekProfileStr.Replace(",", "");
            int tCnt = pWeekProfileStr.Length / 18;
            for (int i = 0; i < tCnt; i++)
            {
                string item = pWeekProfileStr.Substring(18 * i, 18);
                WeekProfile t = new WeekProfile();
                // The record is a 4-char name followed by seven hex bytes for Monday to Sunday. A
                // 40-char input gives two records, and the 4 characters left over are ignored.
                t.week_profile_name = item.Substring(0, 4);
                t.monday = Convert.ToByte(item.Substring(4, 2), 16);
                t.tuesday = Convert.ToByte(item.Substring(6, 2), 16);
                t.wednesday = Convert.ToByte(item.Substring(8, 2), 16);
                t.thursday = Convert.ToByte(item.Substring(10, 2), 16);
                t.friday = Convert.ToByte(item.Substring(12, 2), 16);
                t.saturday = Convert.ToByte(item.Substring(14, 2), 16);
                t.sunday = Convert.ToByte(item.Substring(16, 2), 16);
                lst.Add(t);
            }
            return lst;
        }
        /// <summary>
        /// Like the week parser, but with 32-char records: a 4-char name, a 24-char start and a
        /// 4-char week name. An input of 70 chars after commas are removed gives two records and
        /// drops the last 6 chars.
        /// </summary>
        List<SeasonProfile> AnalysisSeasonProfileStr(string pSeasonProfileStr)
        {
            List<SeasonProfile> lst = new List<SeasonProfile>();
            pSeasonProfileStr = pSeasonProfileStr.Replace(",", "");
            int tCnt = pSeasonProfileStr.Length / 32;
            for (int i = 0; i < tCnt; i++)
            {
                string item = pSeasonProfileStr.Substring(32 * i, 32);
                SeasonProfile t = new SeasonProfile();
                t.season_profile_name = item.Substring(0, 4);
                t.season_start = item.Substring(4, 24);
                t.week_name = item.Substring(28, 4);
                lst.Add(t);
            }
            return lst;
        }

        /// <summary>
        /// Clicking the read-only expired message brings back the picker, so the next
        /// GetActivatePassiveCalendarTime call takes the picked time instead of the fixed pattern.
        /// </summary>
        private void textBoxXActivatePassiveCalendarTime_Click(object sender, EventArgs e)
        {
            textBoxXActivatePassiveCalendarTime.Visible = false;
            dateTimeInputActivatePassiveCalendarTime.Visible = true;
        }
    }
}
