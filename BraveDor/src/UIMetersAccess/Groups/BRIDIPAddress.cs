/*
 * Edits attribute 2 of a COSEM element as an IPv4 address split over four 0–255 inputs. The
 * constructor reads the stored value, decodes it from hex APDU data under DLMS or uses the text as
 * is otherwise, and spreads the 32-bit number over the inputs, highest octet first.
 * GetDisplayValue packs the inputs back, stores them for IEC1107 or DLMS, and returns the dotted
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.Editors;
using DevComponents.DotNetBar;

using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;

namespace BraveDor.UI.UIMetersAccess.Groups
{
	public partial class BRIDIPAddress : BRBase
	{
		public BRIDIPAddress(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme): base(pProtocol, pElement, pScheme)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			
			UI.Support.UIGlobal.InitiMultiLanguages(this);
			// Runs after InitializeComponent so the stored address overwrites the designer
			// defaults of 127 and 1.
			this.InitiInterface();
		}
		
		private void InitiInterface()
		{
			string sValue = mElement.GetAttributeValue(2);
			switch (mProtocol)
			{
				case ProtocolType.IEC1107:
					break;
				case ProtocolType.DLMS:
					List<byte> listBuff = new List<byte>();
					listBuff.AddRange(Helper.HexToBytes(sValue));
					object obj = APDU.GetData(ref listBuff);
					if (obj != null)
					{
						sValue = obj.ToString();
					}
					else
					{
						sValue = string.Empty;
					}
					break;
				case ProtocolType.CDLMS:
					break;
				case ProtocolType.FDLMS:
					break;
				case ProtocolType.NDLMS:
					break;
				case ProtocolType.LDLMS:
					break;
				default:
					break;
			}
			
			// An empty or null value gives 0, so every octet shows 0; text that is not a number
			// makes Convert.ToUInt32 throw.
			uint iUIN32 = Convert.ToUInt32(string.IsNullOrEmpty(sValue)?"0":sValue);
			
			// For example 2130706433 (0x7F000001) gives 127, 0, 0, 1.
			this.integerInputIP1.Value = (int)((iUIN32 >> 24) & 0xff);
			this.integerInputIP2.Value = (int)((iUIN32 >> 16) & 0xff);
			this.integerInputIP3.Value = (int)((iUIN32 >> 8) & 0xff);
			this.integerInputIP4.Value = (int)(iUIN32 & 0xff);
		}
		
		public override string GetDisplayValue()
		{
			string sIP = string.Format("{0}.{1}.{2}.{3}",
			                           this.integerInputIP1.Value,
			                           this.integerInputIP2.Value,
			                           this.integerInputIP3.Value,
			                           this.integerInputIP4.Value);
			
			UInt32 uIP = 0;
			uIP |= (UInt32)((byte)integerInputIP1.Value << 24);
			uIP |= (UInt32)((byte)integerInputIP2.Value << 16);
			uIP |= (UInt32)((byte)integerInputIP3.Value << 8);
			uIP |= (UInt32)((byte)integerInputIP4.Value << 0);
			
			// Only IEC1107 and DLMS write the attribute back; other protocols just get the dotted
			// string.
			switch (mProtocol)
			{
				case ProtocolType.IEC1107:
					mElement.SetAttributeValue(2, uIP.ToString());
					break;
				case ProtocolType.DLMS:
					string sHex = Helper.BytesToHex(APDU.GetBytes(Convert.ToUInt32(uIP)));
					mElement.SetAttributeValue(2, sHex);
					break;
				case ProtocolType.CDLMS:
					break;
				case ProtocolType.FDLMS:
					break;
				case ProtocolType.NDLMS:
					break;
				case ProtocolType.LDLMS:
					break;
				default:
					break;
			}
			return sIP;
		}
		
	}
}
