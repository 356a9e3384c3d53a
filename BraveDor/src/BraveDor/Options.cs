/*
 * Keeps the application's settings in one static in-memory XML document under an Options root,
 * grouped into section elements for local, remote, common, security, ratio, IEC21 and path
 * settings. Section nodes and setting elements are created the first time they are touched. A
 * getter that finds its element missing writes its default through its own setter, so reading a
 * setting also adds it to the document. Load replaces the document with the contents of the
 * archive at OptionsPath, and Save writes the whole document back into that archive. Reads done
 * before Load are lost, because XmlDocument.Load replaces all existing content.
 */
using System;
using System.Xml;
using System.IO;
using BraveDor;
using BraveDor.Common;

namespace BraveDor
{
	internal class Options
	{
		/// <summary>
		/// Every property reads and writes this single static document, so a value set anywhere is
		/// seen everywhere. It is held in memory only until Save is called.
		/// </summary>
		private static XmlDocument XmlDoc = new XmlDocument();

		private static XmlElement RootNode
		{
			get
			{
				// An empty document has no root element, so the first access of any setting
				// creates the Options root. Every section node is then hung below this one
				// element.
				if (XmlDoc.DocumentElement == null)
				{
					var xmlElement = XmlDoc.CreateElement("Options");
					XmlDoc.AppendChild(xmlElement);
				}

				return XmlDoc.DocumentElement;
			}
		}

		#region 本地通信属性

		/// <summary>
		/// 本地通信节点
		/// </summary>
		private static XmlElement LocalWayNode
		{
			get
			{
				// The XmlElement indexer returns the first child element with that name. If the
				// file holds duplicate LocalWay elements, only the first is ever read or written.
				var xmlElement = RootNode["LocalWay"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("LocalWay");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// 端口号
		/// </summary>
		public static string PortName
		{
			get
			{
				// A missing element is written back as an empty string through the setter. The
				// caller gets "" and the document now holds an empty PortName element.
				var xmlElement = LocalWayNode["PortName"];
				if (xmlElement == null)
				{
					PortName = "";
					return "";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = LocalWayNode["PortName"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("PortName");
					LocalWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		/// <summary>
		/// 起始波特率
		/// </summary>
		public static int StartBaudrate
		{
			get
			{
				// On an empty document the first read creates Options, then LocalWay, then
				// StartBaudrate with text 300, and returns 300. Later reads parse the stored
				// "300".
				var xmlElement = LocalWayNode["StartBaudrate"];
				if (xmlElement == null)
				{
					StartBaudrate = 300;
					return 300;
				}

				// int.Parse throws on empty or non-numeric text. An element that exists but is
				// blank makes this getter fail instead of falling back to the default.
				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				// The setter shares the getter's lookup, so setting a value updates the first
				// matching element and never adds a duplicate.
				var xmlElement = LocalWayNode["StartBaudrate"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("StartBaudrate");
					LocalWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		#endregion

		#region 利用已建Socket通信

		/// <summary>
		/// 远程通信节点
		/// </summary>
		private static XmlElement RemoteWayNode
		{
			get
			{
				// The RemoteWay section is created lazily in the same way as LocalWay. Properties
				// in this region append their elements beneath it.
				var xmlElement = RootNode["RemoteWay"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("RemoteWay");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// 通信方式是否为远程通信。
		/// </summary>
		public static bool SocketFlag
		{
			get
			{
				var xmlElement = RemoteWayNode["SocketFlag"];
				if (xmlElement == null)
				{
					SocketFlag = false;
					return false;
				}

				// bool.ToString writes "True" or "False", which bool.Parse reads back ignoring
				// case. Any other text in the file throws here.
				return bool.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = RemoteWayNode["SocketFlag"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("SocketFlag");
					RemoteWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}


		/// <summary>
		/// Socket类型 0：简单通信网络 1；交采 2：CTEST
		/// </summary>
		public static int SocketType
		{
			get
			{
				var xmlElement = RemoteWayNode["SocketType"];
				if (xmlElement == null)
				{
					SocketType = 0; 
					return 0;
				}

				// Convert.ToInt32 on InnerText behaves like int.Parse: blank or non-numeric text
				// throws FormatException.
				return Convert.ToInt32(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = RemoteWayNode["SocketType"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("SocketType");
					RemoteWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// IP地址
		/// </summary>
		public static string RemoteIP
		{
			get
			{
				var xmlElement = RemoteWayNode["RemoteIP"];
				if (xmlElement == null)
				{
					RemoteIP = "127.0.0.1";
					return "127.0.0.1";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = RemoteWayNode["RemoteIP"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("RemoteIP");
					RemoteWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		/// <summary>
		/// 目的端口
		/// </summary>
		public static int RemotePort
		{
			get
			{
				var xmlElement = RemoteWayNode["RemotePort"];
				if (xmlElement == null)
				{
					RemotePort = 8080;
					return 8080;
				}

				// Port values are stored as decimal text. The setter does no range check, so any
				// int the caller assigns is saved as given.
				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = RemoteWayNode["RemotePort"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("RemotePort");
					RemoteWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 监听端口号
		/// </summary>
		public static int ListenPort
		{
			get
			{
				var xmlElement = RemoteWayNode["ListenPort"];
				if (xmlElement == null)
				{
					ListenPort = 7000;
					return 7000;
				}

				// On first read ListenPort defaults to 7000, and that value is persisted by the
				// next Save.
				return Convert.ToInt32(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = RemoteWayNode["ListenPort"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("ListenPort");
					RemoteWayNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}
		#endregion

		#region 通用配置属性

		/// <summary>
		/// 通用节点
		/// </summary>
		private static XmlElement CommonNode
		{
			get
			{
				// The Common section holds the mode, timing and addressing settings. It is created
				// on first access like the other sections.
				var xmlElement = RootNode["Common"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("Common");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// 快速模式
		/// </summary>
		public static bool ModeE
		{
			get
			{
				var xmlElement = CommonNode["ModeE"];
				if (xmlElement == null)
				{
					ModeE = false;
					return false;
				}

				return bool.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = CommonNode["ModeE"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("ModeE");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 超时时间
		/// </summary>
		public static int OverTime
		{
			get
			{
				var xmlElement = CommonNode["OverTime"];
				if (xmlElement == null)
				{
					OverTime = 2500;
					return 2500;
				}

				// OverTime and DelaySend are plain integers. No unit is enforced here, so callers
				// must agree on how to read the stored numbers.
				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = CommonNode["OverTime"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("OverTime");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 发送延时
		/// </summary>
		public static int DelaySend
		{
			get
			{
				var xmlElement = CommonNode["DelaySend"];
				if (xmlElement == null)
				{
					DelaySend = 50;
					return 50;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = CommonNode["DelaySend"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("DelaySend");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 通信协议层
		/// </summary>
		public static byte ProtocolLayer
		{
			get
			{
				var xmlElement = CommonNode["ProtocolLayer"];
				if (xmlElement == null)
				{
					ProtocolLayer = 0;
					return 0;
				}

				// byte.Parse accepts only 0 to 255. A larger stored number throws
				// OverflowException rather than being clipped.
				return byte.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = CommonNode["ProtocolLayer"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("ProtocolLayer");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 全局源地址
		/// </summary>
		public static string SrcAddress
		{
			get
			{
				var xmlElement = CommonNode["SrcAddress"];
				if (xmlElement == null)
				{
					// The address defaults are kept as text and returned without parsing or
					// checking their format.
					SrcAddress = "11";
					return "11";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = CommonNode["SrcAddress"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("SrcAddress");
					CommonNode.AppendChild(xmlElement);
				}

				// value.ToString() is called on a string, so assigning null to this property
				// throws NullReferenceException before the element is touched.
				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 目的地址
		/// </summary>
		public static string DestAddress
		{
			get
			{
				var xmlElement = CommonNode["DestAddress"];
				if (xmlElement == null)
				{
					DestAddress = "00013FFE";
					return "00013FFE";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = CommonNode["DestAddress"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("DestAddress");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 服务器地址
		/// </summary>
		public static string ServerAddress
		{
			get
			{
				var xmlElement = CommonNode["ServerAddress"];
				if (xmlElement == null)
				{
					ServerAddress = "0001";
					return "0001";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = CommonNode["ServerAddress"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("ServerAddress");
					CommonNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}
		#endregion

		#region 安全认证属性

		private static XmlElement SecuritySetupNode
		{
			get
			{
				// The SecuritySetup section groups the security policy, access level, flags, keys
				// and counters below.
				var xmlElement = RootNode["SecuritySetup"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("SecuritySetup");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		public static byte SecurityPolicy
		{
			get
			{
				var xmlElement = SecuritySetupNode["SecurityPolicy"];

				if (xmlElement == null)
				{
					SecurityPolicy = 0;
					return 0;
				}

				// Convert.ToByte throws for blank text, non-numeric text, or values outside 0 to
				// 255.
				return Convert.ToByte(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = SecuritySetupNode["SecurityPolicy"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("SecurityPolicy");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		public static byte AccessLevel
		{
			get
			{
				var xmlElement = SecuritySetupNode["AccessLevel"];

				if (xmlElement == null)
				{
					// Unlike the other security values, AccessLevel defaults to 1 rather than 0.
					AccessLevel = 1;
					return 1;
				}

				return Convert.ToByte(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = SecuritySetupNode["AccessLevel"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("AccessLevel");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 专用密钥标志
		/// </summary>
		public static bool DedicatedKeyFlag
		{
			get
			{
				var xmlElement = SecuritySetupNode["DedicatedKeyFlag"];

				if (xmlElement == null)
				{
					DedicatedKeyFlag = false;
					return false;
				}

				// Convert.ToBoolean on a string accepts only "True" or "False", ignoring case.
				// That matches what the setter writes.
				return Convert.ToBoolean(xmlElement.InnerText);
			}

			set
			{
				var xmlElement = SecuritySetupNode["DedicatedKeyFlag"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("DedicatedKeyFlag");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		public static bool PreExextablishedFlag
		{
			get
			{
				// The element name is the property name exactly as spelled. Renaming either one
				// would stop existing files from being read, and the default would be written
				// instead.
				var xmlElement = SecuritySetupNode["PreExextablishedFlag"];

				if (xmlElement == null)
				{
					PreExextablishedFlag = false;
					return false;
				}

				return Convert.ToBoolean(xmlElement.InnerText);
			}

			set
			{
				var xmlElement = SecuritySetupNode["PreExextablishedFlag"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("PreExextablishedFlag");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		public static string LLSPWD
		{
			get
			{
				var xmlElement = SecuritySetupNode["LLSPWD"];
				if (xmlElement == null)
				{
					// The default is stored and returned as plain text in the XML. This class
					// applies no transformation of its own.
					LLSPWD = "12345678";
					return "12345678";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = SecuritySetupNode["LLSPWD"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("LLSPWD");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		public static string GCMGUKey
		{
			get
			{
				var xmlElement = SecuritySetupNode["GCMGUKey"];
				if (xmlElement == null)
				{
					// Key text is returned as stored. Its length and hex format are not checked
					// here, so any string assigned is saved as given.
					GCMGUKey = "000102030405060708090A0B0C0D0E0F";
					return "000102030405060708090A0B0C0D0E0F";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = SecuritySetupNode["GCMGUKey"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GCMGUKey");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		public static string GCMGBKey
		{
			get
			{
				var xmlElement = SecuritySetupNode["GCMGBKey"];
				if (xmlElement == null)
				{
					GCMGBKey = "0F0E0D0C0B0A09080706050403020100";
					return "0F0E0D0C0B0A09080706050403020100";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = SecuritySetupNode["GCMGBKey"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GCMGBKey");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		public static string GCMAKey
		{
			get
			{
				var xmlElement = SecuritySetupNode["GCMAKey"];
				if (xmlElement == null)
				{
					GCMAKey = "D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
					return "D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = SecuritySetupNode["GCMAKey"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GCMAKey");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		/// <summary>
		/// 上行GC计数器初始值 0／1
		/// </summary>
		public static int GUKeyFCT
		{
			get
			{
				var xmlElement = SecuritySetupNode["GUKeyFCT"];
				if (xmlElement == null)
				{
					GUKeyFCT = 0;
					return 0;
				}

				// Counter start values are stored as decimal integers and parsed with
				// Convert.ToInt32. Blank text throws.
				return Convert.ToInt32(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = SecuritySetupNode["GUKeyFCT"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GUKeyFCT");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		public static int GUKeyFCR
		{
			get
			{
				var xmlElement = SecuritySetupNode["GUKeyFCR"];
				if (xmlElement == null)
				{
					GUKeyFCR = 0;
					return 0;
				}

				return Convert.ToInt32(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = SecuritySetupNode["GUKeyFCR"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GUKeyFCR");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// 下行GBKEY计数器初值
		/// </summary>
		public static int GBKeyFCR
		{
			get
			{
				var xmlElement = SecuritySetupNode["GBKeyFCR"];
				if (xmlElement == null)
				{
					GBKeyFCR = 0;
					return 0;
				}

				return Convert.ToInt32(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = SecuritySetupNode["GBKeyFCR"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("GBKeyFCR");
					SecuritySetupNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}
		#endregion

		#region 变比属性

		/// <summary>
		/// 变比节点
		/// </summary>
		private static XmlElement PTCTNode
		{
			get
			{
				// The PTCT section holds the two numerator and denominator pairs. Every one
				// defaults to 1.
				var xmlElement = RootNode["PTCT"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("PTCT");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// PT变比分子 
		/// </summary>
		public static int PTNumerator
		{
			get
			{
				var xmlElement = PTCTNode["PTNumerator"];

				if (xmlElement == null)
				{
					PTNumerator = 1;
					return 1;
				}

				// A stored 0 is returned as is. Nothing here stops a denominator of zero from
				// reaching callers that divide by it.
				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = PTCTNode["PTNumerator"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("PTNumerator");
					PTCTNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// PT分母 
		/// </summary>
		public static int PTDenominator
		{
			get
			{
				var xmlElement = PTCTNode["PTDenominator"];

				if (xmlElement == null)
				{
					PTDenominator = 1;
					return 1;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = PTCTNode["PTDenominator"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("PTDenominator");
					PTCTNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// CT变比分子 
		/// </summary>
		public static int CTNumerator
		{
			get
			{
				var xmlElement = PTCTNode["CTNumerator"];

				if (xmlElement == null)
				{
					CTNumerator = 1;
					return 1;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = PTCTNode["CTNumerator"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("CTNumerator");
					PTCTNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// CT变比分母 
		/// </summary>
		public static int CTDenominator
		{
			get
			{
				var xmlElement = PTCTNode["CTDenominator"];

				if (xmlElement == null)
				{
					CTDenominator = 1;
					return 1;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = PTCTNode["CTDenominator"];

				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("CTDenominator");
					PTCTNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}
		#endregion

		#region IEC21通信配置

		/// <summary>
		/// IEC2.1通信配置节点
		/// </summary>
		private static XmlElement IEC21CfgNode
		{
			get
			{
				// The section element is named IEC21Way even though the property is IEC21CfgNode.
				// Files must use the element name.
				var xmlElement = RootNode["IEC21Way"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21Way");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// IEC2.1 485 波特率变化延时
		/// </summary>
		public static int IEC21ChangeBaudrateDelay
		{
			get
			{
				var xmlElement = IEC21CfgNode["IEC21ChangeBaudrateDelay"];
				if (xmlElement == null)
				{
					IEC21ChangeBaudrateDelay = 200;
					return 200;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = IEC21CfgNode["IEC21ChangeBaudrateDelay"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21ChangeBaudrateDelay");
					IEC21CfgNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// IEC2.1口令权限
		/// </summary>
		public static int IEC21PasswordLevel
		{
			get
			{
				var xmlElement = IEC21CfgNode["IEC21PasswordLevel"];
				if (xmlElement == null)
				{
					IEC21PasswordLevel = 2;
					return 2;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = IEC21CfgNode["IEC21PasswordLevel"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21PasswordLevel");
					IEC21CfgNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}

		/// <summary>
		/// IEC2.1口令
		/// </summary>
		public static string IEC21Password
		{
			get
			{
				var xmlElement = IEC21CfgNode["IEC21Password"];
				if (xmlElement == null)
				{
					IEC21Password = "12345678";
					return "12345678";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = IEC21CfgNode["IEC21Password"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21Password");
					IEC21CfgNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		/// <summary>
		/// IEC2.1设备地址
		/// </summary>
		public static string IEC21DeviceAddress
		{
			get
			{
				var xmlElement = IEC21CfgNode["IEC21DeviceAddress"];
				if (xmlElement == null)
				{
					// The device address defaults to an empty string, written into the document on
					// first read just as PortName is.
					IEC21DeviceAddress = "";
					return "";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = IEC21CfgNode["IEC21DeviceAddress"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21DeviceAddress");
					IEC21CfgNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}

		/// <summary>
		/// IEC2.1唤醒帧数目
		/// </summary>
		public static int IEC21WakeupFlagNumber
		{
			get
			{
				var xmlElement = IEC21CfgNode["IEC21WakeupFlagNumber"];
				if (xmlElement == null)
				{
					// The wake-up count defaults to 4 and is parsed with int.Parse, so blank text
					// throws.
					IEC21WakeupFlagNumber = 4;
					return 4;
				}

				return int.Parse(xmlElement.InnerText);
			}
			set
			{
				var xmlElement = IEC21CfgNode["IEC21WakeupFlagNumber"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("IEC21WakeupFlagNumber");
					IEC21CfgNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value.ToString();
			}
		}
		#endregion

		#region 路径节点

		/// <summary>
		/// 最近打开路径节点
		/// </summary>
		private static XmlElement PathNode
		{
			get
			{
				// The Path section holds only RecentPath. Its default is empty, so the first read
				// records an empty path.
				var xmlElement = RootNode["Path"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("Path");
					RootNode.AppendChild(xmlElement);
				}

				return xmlElement;
			}
		}

		/// <summary>
		/// 最近的文件路径
		/// </summary>
		public static string RecentPath
		{
			get
			{
				var xmlElement = PathNode["RecentPath"];
				if (xmlElement == null)
				{
					RecentPath = "";
					return "";
				}

				return xmlElement.InnerText;
			}
			set
			{
				var xmlElement = PathNode["RecentPath"];
				if (xmlElement == null)
				{
					xmlElement = XmlDoc.CreateElement("RecentPath");
					PathNode.AppendChild(xmlElement);
				}

				xmlElement.InnerText = value;
			}
		}
		#endregion

		#region 保存与加载
		/// <summary>
		/// 是否已存在配置文件
		/// 否：返回false
		/// 是：加载配置文件，失败返回false，成功返回true
		/// </summary>
		/// <returns>是否已存在配置文件</returns>
		public static bool Load()
		{
			// With no file present, XmlDoc is left untouched and false is returned. Getters then
			// supply their defaults as they are read.
			if (!File.Exists(OptionsPath))
			{
				return false;
			}

			try
			{
				// The archive at OptionsPath is extracted with the same password Save uses. The
				// returned path is the XML file loaded next.
				var xmlPath = Zip.UnZipFile(OptionsPath, "CONFIG_ARCHIVE_PASSWORD");

				// Clearing XmlResolver stops the document from fetching external DTDs or entities
				// referenced by the file while it loads.
				XmlDoc.XmlResolver = null;
				// XmlDocument.Load discards all current content, including any defaults written by
				// getters called before Load.
				XmlDoc.Load(xmlPath);

				// The extracted XML exists only long enough to be loaded. It is removed once the
				// document is in memory.
				if (File.Exists(xmlPath))
				{
					File.Delete(xmlPath);
				}
			}
			catch
			{
				// Any failure, whether in extracting or parsing, deletes the archive. The caller
				// gets false, and the next Save writes a fresh file from the in-memory document.
				File.Delete(OptionsPath);
				return false;
			}

			return true;
		}

		/// <summary>
		/// 保存配置文件
		/// </summary>
		public static void Save()
		{
			if (!Directory.Exists(Directory.GetCurrentDirectory()))
			{
				Directory.CreateDirectory(Directory.GetCurrentDirectory());
			}

			// The document is serialized into memory first, so the archive is only written once a
			// complete XML image exists.
			var destStream = new MemoryStream();

			XmlDoc.Save(destStream);

			// The stream position is rewound to the start so the archive writer reads the XML from
			// its first byte.
			destStream.Position = 0;

			// If nothing was serialized, the method returns early and leaves any existing archive
			// on disk unchanged.
			if (destStream.Length == 0)
			{
				return;
			}

			// Save uses the same password string as Load. Changing it in only one place would make
			// saved files fail to load, and Load would then delete them.
			Zip.CreateZipFile(destStream, OptionsPath, "CONFIG_ARCHIVE_PASSWORD", ".xml");
		}

		/// <summary>
		/// Elements must belong to XmlDoc before they can be appended to its nodes, since
		/// AppendChild rejects nodes from another document. Other code builds elements through this
		/// method for that reason.
		/// </summary>
		internal static XmlElement CreateElement(string name)
		{
			return XmlDoc.CreateElement(name);
		}

		#endregion
		/// <summary>
		/// The path is fixed when the type is first initialized, using the working directory at
		/// that moment. Later changes to the current directory do not move the file.
		/// </summary>
		private static string OptionsPath = Path.Combine(Directory.GetCurrentDirectory(), "Options.cfg");
	}
}
