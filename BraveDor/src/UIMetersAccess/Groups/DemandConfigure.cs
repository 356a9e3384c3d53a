/*
 * Group control that edits demand attributes 8 and 9 of a COSEM object: a period in minutes and a
 * number of periods. SetInvoke copies attribute values into the two combo boxes and GetInvoke
 * writes them back, both keyed by a 20-character code. Under DLMS the period is converted between
 * seconds on the object and minutes on screen, while MODBUS values pass as plain numbers. Choosing
 * a period refills the count list from a fixed table. Save2Scheme and LoadScheme keep both
 * attributes as ATTR08 and ATTR09 in XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.Common;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Models;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// Stands for the Demand.
    /// </summary>
    [COSEMControlAttribute(ControlLevel.GROUP, "DemandConfigure", new ushort[] { 5 })]
    public partial class DemandConfigure : GroupControlBase
    {
        // Maps each period in minutes, as shown in comboBoxExPeriod, to its allowed counts of
        // periods; every period × count product divides 60, e.g. 15 × 4 = 60 and 5 × 3 = 15.
        Dictionary<string, string[]> mPeriodsDic = new Dictionary<string, string[]>();

        #region Methods.Construct
        /// <summary>
        /// The default constructor
        /// </summary>
        public DemandConfigure()
        {
            InitializeComponent();
        }

        public DemandConfigure(COSEM.COSEMObjectCollection pCOSEMObjectCollection, COSEM.Group.COSEMScheme pScheme, Common.ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            Support.UIGlobal.InitiMultiLanguages(this);

            // Runs after InitializeComponent because it fills and selects items in the combo boxes
            // created there.
            InitiPeridsDic();
        }
        #endregion

        #region Methods.Override

        protected override void RefreshPermissionsInvoke()
        {
            // With no object there are no attributes to check; otherwise attributes 8 and 9 of the
            // first object are checked.
            if (this.CurrentCOSEMObjectCollection.Count < 1)
            {
                return;
            }
            this.CurrentCOSEMObjectCollection[0].CheckAttributeAccess(new sbyte[] { 8, 9 }, true);
        }

        protected override void RefreshGroupControlInvoke()
        {
        }

        #endregion

        #region Methods.Implement

        protected override void SetInvoke(string pCode)
        {
            // The code is the class ID as four hex digits, the logical name and the data index as
            // four hex digits, as Save2Scheme builds it; characters 4 to 15 select the element.
            if (pCode.Length != 20)
            {
                return;
            }

            COSEMObjectElement _Element = COSEMObjectElement.Find(this.CurrentCOSEMObjectCollection, pCode.Substring(4, 12));

            switch (this.CurrentProtocol)
            {
                case ProtocolType.MODBUS:
                    // The period is set first because selecting it refills comboBoxExPeriods
                    // through comboBoxExPeriod_SelectedIndexChanged; setting the count afterwards
                    // keeps it from being replaced by that refill.
                    comboBoxExPeriod.Text = Convert.ToInt32(_Element.GetAttributeValue((sbyte)8)).ToString();
                    comboBoxExPeriods.Text = Convert.ToInt32(_Element.GetAttributeValue((sbyte)9)).ToString();
                    break;
                case ProtocolType.DLMS:
                    // The object holds the period in seconds and the screen shows minutes, e.g.
                    // 900 becomes "15"; a value that is not a COSEMDemand leaves both combo boxes
                    // unchanged.
                    COSEMDemand _CosemDemand = _Element.GetDLMSValue() as COSEMDemand;
                    if (_CosemDemand != null)
                    {
                        comboBoxExPeriod.Text = (_CosemDemand.Period / 60).ToString();
                        comboBoxExPeriods.Text = _CosemDemand.Number_of_periods.ToString();
                    }
                    break;
                case ProtocolType.DLMS_ASE:
                case ProtocolType.DLMS_MINIMIZE:
                case ProtocolType.DLMS_PDU:
                    break;
            }
        }

        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            COSEMObjectElement _Element = COSEMObjectElement.Find(this.CurrentCOSEMObjectCollection, pCode.Substring(4, 12));

            switch (this.CurrentProtocol)
            {
                case ProtocolType.MODBUS:
                    _Element.SetAttributeValue((sbyte)8, comboBoxExPeriod.Text);
                    _Element.SetAttributeValue((sbyte)9, comboBoxExPeriods.Text);
                    break;
                case ProtocolType.DLMS:
                    // Minutes on screen become seconds on the object, e.g. "15" gives 900; the
                    // period is encoded from a uint and the count from a ushort before hex
                    // conversion.
                    uint _Period=Convert.ToUInt32(comboBoxExPeriod.Text) * 60;
                    ushort _PeriodsCount=Convert.ToUInt16(comboBoxExPeriods.Text);

                    _Element.SetAttributeValue((sbyte)8, Common.Helper.BytesToHex(APDU.GetBytes(_Period)));
                    _Element.SetAttributeValue((sbyte)9, Common.Helper.BytesToHex(APDU.GetBytes(_PeriodsCount)));
                    break;
                case ProtocolType.DLMS_ASE:
                case ProtocolType.DLMS_MINIMIZE:
                case ProtocolType.DLMS_PDU:
                    break;
            }
        }

        protected override void ClearInvoke(ReadCompare pType)
        {
            // Clearing the period also empties comboBoxExPeriods, because the change handler
            // clears that list when the index becomes -1.
            comboBoxExPeriod.SelectedIndex = -1;
            comboBoxExPeriods.SelectedIndex = -1;
        }

        #endregion

        #region Methods.Scheme
        public void Save2Scheme(System.Xml.XmlElement pXmlEle, System.Xml.XmlDocument pXmlDoc)
        {
            string _Code = string.Format("CODE{0:X4}{1}{2:X4}", this.CurrentCOSEMObjectCollection[0].ClassID, this.CurrentCOSEMObjectCollection[0].LogicalName, this.CurrentCOSEMObjectCollection[0].DataIndex);
            System.Xml.XmlElement _ObjEle = pXmlDoc.CreateElement(_Code);
            // Copies the combo values into the object first, so the XML receives what is on screen
            // rather than older attribute values.
            GetInvoke(_Code.Substring(4, 20));
            _ObjEle.SetAttribute("ATTR08", this.CurrentCOSEMObjectCollection[0].GetAttributeValue(8));
            _ObjEle.SetAttribute("ATTR09", this.CurrentCOSEMObjectCollection[0].GetAttributeValue(9));
            pXmlEle.AppendChild(_ObjEle);//save scheme xml
        }

        public void LoadScheme(System.Xml.XmlElement pXmlEle)
        {
            string _Code = string.Format("CODE{0:X4}{1}{2:X4}", this.CurrentCOSEMObjectCollection[0].ClassID, this.CurrentCOSEMObjectCollection[0].LogicalName, this.CurrentCOSEMObjectCollection[0].DataIndex);
            System.Xml.XmlElement _SchemeEle = pXmlEle.SelectSingleNode(_Code) as System.Xml.XmlElement;
            // Without a matching element the object and the controls keep their values; otherwise
            // each attribute present is copied before SetInvoke redisplays them.
            if (_SchemeEle != null)
            {
                if (_SchemeEle.HasAttribute("ATTR08"))
                {
                    this.CurrentCOSEMObjectCollection[0].SetAttributeValue(8, _SchemeEle.Attributes["ATTR08"].Value);
                }
                if (_SchemeEle.HasAttribute("ATTR09"))
                {
                    this.CurrentCOSEMObjectCollection[0].SetAttributeValue(9, _SchemeEle.Attributes["ATTR09"].Value);
                }
                this.SetInvoke(_Code.Substring(4, 20));//更新文本框内容
            }
        }
        #endregion


        private void InitiPeridsDic()
        {
            mPeriodsDic.Add("1", new string[] { "5", "10", "15", "30", "60" });
            mPeriodsDic.Add("5", new string[] { "1", "2", "3", "6", "12" });
            mPeriodsDic.Add("10", new string[] { "1", "3", "6" });
            mPeriodsDic.Add("15", new string[] { "1", "2", "4" });
            mPeriodsDic.Add("30", new string[] { "1", "2" });
            mPeriodsDic.Add("60", new string[] { "1" });


            // The period items match the dictionary keys, so each selection finds a count list;
            // selecting index 0 fires the change handler, which fills the counts for "1" and
            // selects "5".
            this.comboBoxExPeriod.Items.AddRange(new object[] { "1", "5", "10", "15", "30", "60" });
            comboBoxExPeriod.SelectedIndex = 0;

        }

        private void comboBoxExPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxExPeriod.SelectedIndex == -1)
            {
                comboBoxExPeriods.Items.Clear();
                return;
            }

            comboBoxExPeriods.Items.Clear();
            // A period text with no table entry leaves the count list empty.
            if(!mPeriodsDic.ContainsKey(comboBoxExPeriod.Text))
            {
                return;
            }
            string[] _Items = mPeriodsDic[comboBoxExPeriod.Text];
            comboBoxExPeriods.Items.AddRange(_Items);
            comboBoxExPeriods.SelectedIndex = 0;

        }
    }
}
