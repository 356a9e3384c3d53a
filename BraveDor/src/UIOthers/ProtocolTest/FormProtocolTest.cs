/*
 * A Windows Forms test panel that sends read, write and execute requests to a meter over IEC
 * 62056-21 or DLMS/COSEM, once or in repeated cycles, and can also write a clock value step by
 * step. Click handlers on the UI thread copy the form's inputs into shared fields such as
 * mCommCode, mCycleFlag, mTotalTimes and mTimesDelay. They then disable the buttons and start a
 * background thread running Read, Write, Execute or TimerModifyTime. The workers call the protocol
 * objects, whose MessageReceived events feed CommunicationLog; that method adds log rows and
 * raises mErrorFlag, which the cycle loops count as failures. Every worker ends with
 * UpdateButtonStatus(true), which re-enables the buttons and resets mStopFlag and mErrorFlag.
 * FormClosing refuses to close the window until that has happened.
 */
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.COSEM;
using BraveDor.Language;
using BraveDor.Protocol.DLMS;
using BraveDor.Protocol.IEC62056;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIBase.Dialogs;
using BraveDor.UI.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
	/// <summary>
	/// The form creates one protocol object per protocol and keeps it, so port settings, wakeup
	/// count, keys and connection state carry over from one job to the next.
	/// </summary>
	public class FormProtocolTest : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Matches CommunicationLog's own parameters, so that method can pass itself to
		/// Control.Invoke when it is called off the UI thread.
		/// </summary>
		public delegate void CommunicationLogCallback(Helper.CustomMessage pType, string pMsg);

		/// <summary>
		/// Display mode of the Log column for transmitted and received frames.
		/// buttonItemHexASII_Click switches it; new rows follow it as they are added.
		/// </summary>
		private enum DataFormat
		{
			HEX,
			ASCII
		}

		/// <summary>
		/// IEC 62056-21 protocol object. InitiIEC6205621 configures it, the port settings dialog
		/// replaces its port settings and wakeup count, and each IEC job sets its password level
		/// and password.
		/// </summary>
		private IEC6205621 mProtocolIEC21 = new IEC6205621();

		/// <summary>
		/// Code for the current job, written on the UI thread before a worker starts and read only
		/// by that worker. DLMS jobs pad it to 18 characters, IEC jobs take it as typed, and the
		/// timer sets a fixed value.
		/// </summary>
		private string mCommCode = string.Empty;

		/// <summary>
		/// DLMS/COSEM protocol object. Its port settings and GCM keys are refreshed from the DLMS
		/// tab before each DLMS job, and its protocol layer can be swapped from the port settings
		/// dialog.
		/// </summary>
		private COSEMBase mProtocolDLMS = new COSEMBase();

		/// <summary>
		/// Password level names fill the level combo. The selected index is cast straight to
		/// IEC6205621.PasswordLevel, so the order of this array must follow that enum.
		/// </summary>
		private readonly string[] mPWDLevel = new string[]
		{
			"P0",
			"P1",
			"P2",
			"P3"
		};

		/// <summary>
		/// Starts as HEX, matching the initial toggle caption "Data(Ascii)", which names the format
		/// the next click will switch to.
		/// </summary>
		private FormProtocolTest.DataFormat mDataFormat = FormProtocolTest.DataFormat.HEX;

		/// <summary>
		/// Mirrors the Log check box, which is checked by default. When it is false, new messages
		/// are not added to the list, but errors still raise mErrorFlag.
		/// </summary>
		private bool mCommLogFlag = true;

		/// <summary>
		/// Mirrors the Block check box. The Read worker uses it to choose block reads, and the
		/// single-shot Write worker uses it to decide how to cast its value.
		/// </summary>
		private bool mBlock;

		/// <summary>
		/// Starts as IEC62056 because tab 0 is selected when the form is built. After that only the
		/// tab change handler updates it.
		/// </summary>
		private ProtocolType mCurrentProtocolType = ProtocolType.IEC62056;

		/// <summary>
		/// True while idle or once Stop has been pressed. UpdateButtonStatus(false) clears it at
		/// job start. Cycle and timer loops check it between steps, and FormClosing checks it
		/// before allowing close.
		/// </summary>
		private bool mStopFlag = true;

		/// <summary>
		/// Start time for the timer run. It is edited only through FormTimerCondition and is not
		/// changed by the run itself, so each run starts from the same time.
		/// </summary>
		private DateTime mDTStart = new DateTime(2015, 1, 1, 0, 0, 0);

		/// <summary>
		/// Number of clock writes in a timer run.
		/// </summary>
		private int mTimerCounter = 10;

		/// <summary>
		/// Seconds added to the clock value after each successful timer write.
		/// </summary>
		private int mInterval = 60;

		/// <summary>
		/// Milliseconds the timer worker sleeps between writes.
		/// </summary>
		private int mDelay = 1000;

		/// <summary>
		/// Copied from the cycle switch on each click, so changing the switch during a job has no
		/// effect until the next job.
		/// </summary>
		private bool mCycleFlag;

		/// <summary>
		/// Overwritten from the total times box on each click; 100 is only the value before the
		/// first job.
		/// </summary>
		private int mTotalTimes = 100;

		/// <summary>
		/// Overwritten from the times delay box on each click; it is the sleep in milliseconds
		/// between cycle passes.
		/// </summary>
		private int mTimesDelay = 5000;

		/// <summary>
		/// Set by CommunicationLog on the UI thread when an error message arrives, and read and
		/// cleared by the cycle loops on the worker. UpdateButtonStatus writes it at the start and
		/// end of each job.
		/// </summary>
		private bool mErrorFlag;

		/// <summary>
		/// Zero-based indices of the log rows that hold error messages, in the order they were
		/// added. Find next searches this list.
		/// </summary>
		private List<int> mErrList = new List<int>();

		/// <summary>
		/// Designer container that owns the tab items and context menu. Dispose releases it.
		/// </summary>
		private IContainer components;

		private DevComponents.DotNetBar.Bar barMain;

		private DevComponents.DotNetBar.ButtonItem buttonItemRead;

		private DevComponents.DotNetBar.ButtonItem buttonItemWrite;

		private DevComponents.DotNetBar.ButtonItem buttonItemExecute;

		private DevComponents.DotNetBar.TabControl tabControlPortSettings;

		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;

		private DevComponents.DotNetBar.TabItem tabItemIEC21;

		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;

		private DevComponents.DotNetBar.TabItem tabItemDLMS;

		private DevComponents.DotNetBar.LabelX labelXPassword;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPassword;

		private DevComponents.DotNetBar.LabelX labelXPWDLevel;

		/// <summary>
		/// IEC code box, limited to 18 characters by the designer. Its text is used as is, without
		/// padding.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXCode;

		private DevComponents.DotNetBar.LabelX labelXData;

		private DevComponents.DotNetBar.LabelX labelXCode;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXData;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPWDLevel;

		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXBlock;

		private DevComponents.DotNetBar.ButtonItem buttonItemHexASII;

		private DevComponents.DotNetBar.ButtonItem buttonItemClear;

		private DevComponents.DotNetBar.ButtonItem buttonItemPortSettings;

		private DevComponents.DotNetBar.LabelX labelXSecurityPolicy;

		private DevComponents.DotNetBar.LabelX labelXAccessLevel;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExAccessLevel;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSecurityPolicy;

		private DevComponents.DotNetBar.LabelX labelXGlobalBroadcaseKey;

		private DevComponents.DotNetBar.LabelX labelXGlobalUnicaseKey;

		private DevComponents.DotNetBar.LabelX labelXAuthenticationkey;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGlobalUnicaseKey;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGlobalBrocaseKey;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXAuthenticationKey;

		private DevComponents.DotNetBar.LabelX labelXSecret;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSecret;

		private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDedicatedkey;

		private DevComponents.DotNetBar.LabelX labelXDLMSCode;

		/// <summary>
		/// DLMS code box, also limited to 18 characters. Shorter input is left-padded with '0'
		/// before it is parsed.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDLMSCode;

		private DevComponents.DotNetBar.LabelX labelXDLMSData;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDLMSData;

		private DevComponents.DotNetBar.ButtonX buttonXEdit;

		private DevComponents.DotNetBar.ButtonItem buttonItemStop;

		private DevComponents.DotNetBar.Bar barCycleOperation;

		private DevComponents.DotNetBar.LabelItem labelItem1;

		/// <summary>
		/// Its Value decides, when a job starts, whether the worker runs one transaction or a
		/// counted cycle.
		/// </summary>
		private DevComponents.DotNetBar.SwitchButtonItem switchButtonItemCycle;

		private DevComponents.DotNetBar.LabelItem labelItemCycleTimes;

		/// <summary>
		/// Digits only through the KeyPress filter and at most 6 characters, so a typed count is at
		/// most 999999.
		/// </summary>
		private DevComponents.DotNetBar.TextBoxItem textBoxItemTotalTimes;

		private DevComponents.DotNetBar.LabelItem labelItemFailed;

		private DevComponents.DotNetBar.TextBoxItem textBoxItemFailed;

		private DevComponents.DotNetBar.LabelItem labelItemSuccessRatio;

		private DevComponents.DotNetBar.TextBoxItem textBoxItemSuccessRatio;

		private DevComponents.DotNetBar.LabelItem labelItemUnit;

		private DevComponents.DotNetBar.LabelItem labelItemTimesDelay;

		/// <summary>
		/// The delay box has no KeyPress filter, so a non-numeric delay makes Convert.ToInt32 throw
		/// in the click handler.
		/// </summary>
		private DevComponents.DotNetBar.TextBoxItem textBoxItemTimesDelay;

		private DevComponents.DotNetBar.LabelItem labelItemCurrent;

		private DevComponents.DotNetBar.TextBoxItem textBoxItemCurrent;

		private DevComponents.DotNetBar.CheckBoxItem checkBoxItemCommLogFlag;

		/// <summary>
		/// Spins while a job runs; UpdateButtonStatus turns it on and off together with the Stop
		/// button.
		/// </summary>
		private DevComponents.DotNetBar.CircularProgressItem circularProgressItemMeter;

		/// <summary>
		/// Log list with four columns: number, time, action and message. Column indices 2 and 3 are
		/// what the hex/ASCII toggle reads and rewrites.
		/// </summary>
		private NewListView newListViewCommLog;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem copyToolStripMenuItem;

		private DevComponents.DotNetBar.ButtonItem buttonItemFindNext;

		private DevComponents.DotNetBar.ButtonItem buttonItemTimer;

		private DevComponents.DotNetBar.PanelEx panelExButtom;

		/// <summary>
		/// Order matters: InitializeComponent creates the controls and wires the combo handlers, so
		/// filling the combos afterwards fires those handlers. InitiSecurityPolicy selects index 0
		/// while the access combo is still empty, which disables the dedicated key and, because the
		/// access index is not 2, the three key boxes. InitiAccessLevel then selects LLS, which
		/// enables the secret and keeps the keys disabled, since the policy is 0.
		/// </summary>
		public FormProtocolTest()
		{
			this.InitializeComponent();
			UIGlobal.InitiMultiLanguages(this);
			this.InitiPWDLevel();
			this.InitiSecurityPolicy();
			this.InitiAccessLevel();
			this.InitiIEC6205621();
			this.InitiDLMS();
		}

		/// <summary>
		/// The IEC object is configured once here. The wakeup value set on it is the value the port
		/// settings dialog shows first and may replace.
		/// </summary>
		private void InitiIEC6205621()
		{
			this.mProtocolIEC21.Formatted = false;
			this.mProtocolIEC21.WakeupFlag = 4;
			// MessageReceived is raised on whichever thread drives the protocol, usually a worker,
			// and CommunicationLog marshals that call to the UI thread.
			this.mProtocolIEC21.MessageReceived += new IEC6205621.MessageEventHandler(this.CommunicationLog);
		}

		private void InitiDLMS()
		{
			// DLMS messages go to the same log and error flag as IEC messages, so both protocols
			// share one failure count.
			this.mProtocolDLMS.MessageReceived += new COSEMBase.MessageEventHandler(this.CommunicationLog);
		}

		private void InitiPWDLevel()
		{
			this.comboBoxExPWDLevel.Items.AddRange(this.mPWDLevel);
			// Index 1 makes P1 the default IEC password level.
			this.comboBoxExPWDLevel.SelectedIndex = 1;
		}

		/// <summary>
		/// Receives every protocol message, both from the protocol events and from the workers' own
		/// result lines. It is the only place where rows are added to the log and where an error
		/// raises mErrorFlag.
		/// </summary>
		private void CommunicationLog(Helper.CustomMessage pType, string pMsg)
		{
			if (this.newListViewCommLog.InvokeRequired)
			{
				FormProtocolTest.CommunicationLogCallback method = new FormProtocolTest.CommunicationLogCallback(this.CommunicationLog);
				// Control.Invoke blocks the worker until the UI thread has handled the message. By
				// the time a pass ends and the loop reads mErrorFlag, every error from that pass
				// has therefore already been recorded.
				this.newListViewCommLog.Invoke(method, new object[]
				{
					pType,
					pMsg
				});
			}
			else
			{
				// Send and wait messages never reach the log and never count as failures; only the
				// message types below them are recorded.
				if (pType == Helper.CustomMessage.MessageSend || pType == Helper.CustomMessage.MessageWait)
				{
					return;
				}
				// The error flag is set before the log switch is checked, so cycle failure counts
				// stay correct even when logging is turned off.
				if (pType == Helper.CustomMessage.MessageError)
				{
					this.mErrorFlag = true;
				}
				if (!this.mCommLogFlag)
				{
					return;
				}
				// The error index is recorded before the row is added, so it equals the index the
				// new row will get. Find next relies on this, and on the list growing in ascending
				// order until Clear resets both together.
				if (pType == Helper.CustomMessage.MessageError)
				{
					this.mErrList.Add(this.newListViewCommLog.Items.Count);
				}
				// Only received and transmitted frames are converted in ASCII mode. The hex text
				// is expected to be space-separated byte pairs; after the spaces are removed, an
				// odd length or a non-hex pair makes HexToASCII throw on the calling thread.
				if (pType == Helper.CustomMessage.MessageReceive || pType == Helper.CustomMessage.MessageTrans)
				{
					if (this.mDataFormat == FormProtocolTest.DataFormat.ASCII)
					{
						pMsg = pMsg.Replace(" ", "");
						pMsg = this.HexToASCII(pMsg);
					}
				}
				// The number column is one-based (Count + 1), whereas mErrList stores the
				// zero-based index. For example, the first row shows 1 and is stored as 0.
				ListViewItem listViewItem = new ListViewItem(new string[]
				{
					Convert.ToString(this.newListViewCommLog.Items.Count + 1),
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
					UIGlobal.ActionName(pType),
					pMsg
				});
				// Colour coding: red for errors, light green for transmitted frames, light blue
				// for received frames, light yellow for everything else.
				listViewItem.BackColor = ((pType == Helper.CustomMessage.MessageError) ? Color.Red : ((pType == Helper.CustomMessage.MessageTrans) ? Color.LightGreen : ((pType == Helper.CustomMessage.MessageReceive) ? Color.LightBlue : Color.LightYellow)));
				// Rows are only ever appended, so the index recorded in mErrList stays valid until
				// Clear.
				this.newListViewCommLog.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Reads two hex digits per character. "414243" gives "ABC". An odd-length input throws,
		/// because Substring runs past the end.
		/// </summary>
		private string HexToASCII(string pHex)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < pHex.Length; i += 2)
			{
				// Each pair is parsed in base 16 and cast to char, so every byte maps to a
				// character between 0 and 255, control bytes included.
				stringBuilder.Append((char)Convert.ToByte(pHex.Substring(i, 2), 16));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Each character is truncated to its low byte, so characters above 0xFF do not round-trip.
		/// "AB" gives "41 42 ", with a trailing space.
		/// </summary>
		private string ASCIIToHex(string pASCII)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < pASCII.Length; i++)
			{
				// X2 gives two uppercase digits, so byte 0x0A becomes "0A" and the output always
				// uses three characters per input character.
				stringBuilder.Append(((byte)pASCII[i]).ToString("X2") + " ");
			}
			return stringBuilder.ToString();
		}

		private void buttonItemHexASII_Click(object sender, EventArgs e)
		{
			if (this.mDataFormat == FormProtocolTest.DataFormat.HEX)
			{
				this.mDataFormat = FormProtocolTest.DataFormat.ASCII;
				// The button caption names the format the next click will switch to, not the
				// current one.
				this.buttonItemHexASII.Text = LanguageService.GetLanguageUIString("Data(Hex)");
				for (int i = 0; i < this.newListViewCommLog.Items.Count; i++)
				{
					// Existing rows are converted only when their action column reads "WRITE" or
					// "READ", compared case-insensitively. This is a different test from the one
					// CommunicationLog uses for new rows.
					if (this.newListViewCommLog.Items[i].SubItems[2].Text.ToUpper() == "WRITE" || this.newListViewCommLog.Items[i].SubItems[2].Text.ToUpper() == "READ")
					{
						string text = this.newListViewCommLog.Items[i].SubItems[3].Text;
						text = text.Replace(" ", "");
						this.newListViewCommLog.Items[i].SubItems[3].Text = this.HexToASCII(text);
					}
				}
			}
			else
			{
				// Switching back to hex re-encodes only rows whose action is WRITE or READ, and
				// the output is uppercase with a trailing space.
				this.mDataFormat = FormProtocolTest.DataFormat.HEX;
				this.buttonItemHexASII.Text = LanguageService.GetLanguageUIString("Data(Ascii)");
				for (int j = 0; j < this.newListViewCommLog.Items.Count; j++)
				{
					if (this.newListViewCommLog.Items[j].SubItems[2].Text.ToUpper() == "WRITE" || this.newListViewCommLog.Items[j].SubItems[2].Text.ToUpper() == "READ")
					{
						string pASCII = this.newListViewCommLog.Items[j].SubItems[3].Text;
						// For example, a row holding "AB" becomes "41 42 ". If that row came from
						// an earlier conversion of "41 42", the round trip adds a trailing space.
						this.newListViewCommLog.Items[j].SubItems[3].Text = this.ASCIIToHex(pASCII);
					}
				}
			}
		}

		/// <summary>
		/// Both are cleared together, because mErrList holds row indices that would point at wrong
		/// or missing rows once the list is emptied.
		/// </summary>
		private void buttonItemClear_Click(object sender, EventArgs e)
		{
			this.newListViewCommLog.Items.Clear();
			this.mErrList.Clear();
		}

		private void checkBoxItemCommLogFlag_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
		{
			// Takes effect from the next message. Rows already logged stay, and errors keep
			// counting while the box is unchecked.
			this.mCommLogFlag = this.checkBoxItemCommLogFlag.Checked;
		}

		/// <summary>
		/// Only tabs 0 and 1 exist, and any other index leaves the protocol type unchanged. The
		/// port settings handler reads SelectedTabIndex itself rather than this field.
		/// </summary>
		private void tabControlPortSettings_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			if (this.tabControlPortSettings.SelectedTabIndex == 0)
			{
				this.mCurrentProtocolType = ProtocolType.IEC62056;
			}
			else
			{
				if (this.tabControlPortSettings.SelectedTabIndex == 1)
				{
					this.mCurrentProtocolType = ProtocolType.DLMS;
				}
			}
		}

		private void checkBoxXBlock_CheckedChanged(object sender, EventArgs e)
		{
			// Read takes mBlock when each call is made, and the single-shot Write worker uses it
			// when deciding how to cast its value.
			this.mBlock = this.checkBoxXBlock.Checked;
		}

		/// <summary>
		/// Runs on a worker thread started by buttonItemRead_Click. All UI updates go through
		/// Invoke, and the final UpdateButtonStatus(true) re-enables the buttons and resets the
		/// stop and error flags whether or not an exception occurred.
		/// </summary>
		private void Read()
		{
			try
			{
				// The branch is picked from mCurrentProtocolType, which is fixed by the selected
				// tab when the worker reaches this line.
				if (this.mCurrentProtocolType == ProtocolType.IEC62056)
				{
					if (this.mCycleFlag)
					{
						// The failure count belongs to this job only. Each new job starts again
						// from 0, and the click handler has already reset the display.
						int failedCount = 0;
						for (int i = 0; i < this.mTotalTimes; i++)
						{
							this.mProtocolIEC21.ClearErrorMessage();
							// The connect argument is !IsConnected, so a fresh connection is
							// requested only when none is open. The DisConnect after each pass
							// means every cycle normally reconnects.
							string text = this.mProtocolIEC21.Read(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, !this.mProtocolIEC21.IsConnected, this.mBlock, null);
							if (this.mBlock)
							{
								// In block mode the values come back comma-separated and are shown
								// one per line. Write in block mode splits on the same "\r\n", so
								// a value read this way can be written back unchanged.
								text = text.Replace(",", "\r\n");
							}
							this.DisplayValue(text);
							this.mProtocolIEC21.DisConnect();
							// A pass counts as failed if any error message was logged during it;
							// the flag is cleared after it is counted.
							if (this.mErrorFlag)
							{
								failedCount++;
								this.mErrorFlag = false;
							}
							// Reports i + 1 passes completed, so the success ratio always divides
							// by the number of passes done so far.
							this.UpdateCycleOperationResult(i + 1, failedCount);
							// Stop is checked only after a full pass has completed and its result
							// has been shown, so pressing Stop never cuts a transaction short. At
							// most one more pass runs, plus the sleep already in progress.
							if (this.mStopFlag)
							{
								break;
							}
							// The delay is in milliseconds; the default of 5000 is 5 s between
							// passes.
							Thread.Sleep(this.mTimesDelay);
						}
					}
					else
					{
						// A single read counts no failures. Errors show only as red rows and do
						// not change the cycle fields.
						string text = this.mProtocolIEC21.Read(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, !this.mProtocolIEC21.IsConnected, this.mBlock, null);
						if (this.mBlock)
						{
							text = text.Replace(",", "\r\n");
						}
						this.DisplayValue(text);
						this.mProtocolIEC21.DisConnect();
					}
				}
				else
				{
					if (this.mCurrentProtocolType == ProtocolType.DLMS)
					{
						if (this.mCycleFlag)
						{
							int failedCount = 0;
							for (int j = 0; j < this.mTotalTimes; j++)
							{
								// Each pass opens and releases its own association. A failed open
								// is aborted so the next pass starts from a clean state.
								if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
								{
									// The code is split by fixed positions: characters 0-3 are a
									// hex UInt16 class id, 4-15 are a 12-character string passed
									// through as is, and 16-17 are a hex signed byte attribute
									// index. For the default "00080000010000FF02" that gives class
									// 0x0008, "0000010000FF" and index 0x02. Codes shorter than 18
									// characters only work because the click handler left-pads
									// them with '0'.
									APDU.COSEMAttributeDescriptor cosemAttributeDescriptor = new APDU.COSEMAttributeDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
									object result = this.mProtocolDLMS.COSEMGet(cosemAttributeDescriptor, string.Empty);
									// A null result is not displayed, and the data box keeps
									// whatever it showed before.
									if (result != null)
									{
										// The returned object is encoded back to bytes with
										// APDU.GetBytes and shown as hex. The data box therefore
										// shows the encoded form, not a decoded value.
										this.DisplayDLMSValue(Helper.BytesToHex(APDU.GetBytes(result)));
									}
									// The association is released after every successful open, so
									// consecutive reads never share one.
									this.mProtocolDLMS.COSEMRelease();
								}
								else
								{
									this.mProtocolDLMS.COSEMAbort();
								}
								if (this.mErrorFlag)
								{
									failedCount++;
									this.mErrorFlag = false;
								}
								this.UpdateCycleOperationResult(j + 1, failedCount);
								if (this.mStopFlag)
								{
									break;
								}
								Thread.Sleep(this.mTimesDelay);
							}
						}
						else
						{
							if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
							{
								APDU.COSEMAttributeDescriptor cosemAttributeDescriptor = new APDU.COSEMAttributeDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
								object result = this.mProtocolDLMS.COSEMGet(cosemAttributeDescriptor, string.Empty);
								if (result != null)
								{
									this.DisplayDLMSValue(Helper.BytesToHex(APDU.GetBytes(result)));
								}
								this.mProtocolDLMS.COSEMRelease();
							}
							else
							{
								this.mProtocolDLMS.COSEMAbort();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The message box blocks this worker. Only after it is dismissed do the final log
				// line and button reset run, so the form stays in its running state while the box
				// is open.
				MessageBox.Show(ex.ToString(), LanguageService.GetLanguageMsgString("Error Info"));
			}
			// Logged with MessageNone, so this line appears on every run, including after an
			// exception.
			this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Read Over."));
			// Must be the last step, because it is what re-enables the buttons and lets
			// FormClosing succeed.
			this.UpdateButtonStatus(true);
		}

		private void DisplayValue(string pValue)
		{
			// Invoke is synchronous, so the text is on screen before the worker moves to
			// DisConnect or the next pass.
			this.textBoxXData.Invoke(new MethodInvoker(delegate
			{
				this.textBoxXData.Text = pValue;
			}));
		}

		private void DisplayDLMSValue(string pValue)
		{
			// Same synchronous pattern as DisplayValue, but for the DLMS data box.
			this.textBoxXDLMSData.Invoke(new MethodInvoker(delegate
			{
				this.textBoxXDLMSData.Text = pValue;
			}));
		}

		/// <summary>
		/// Called with false when a job starts and true when it ends. True re-enables the action
		/// buttons, disables Stop and stops the spinner. It also sets mStopFlag and mErrorFlag to
		/// true, so the form can close, and the next job's UpdateButtonStatus(false) clears the
		/// error flag before its first pass.
		/// </summary>
		private void UpdateButtonStatus(bool pFlag)
		{
			// Called from the UI thread by the click handlers and from workers at the end of a
			// job. Invoke on the owning thread runs the delegate directly, so both cases work.
			base.Invoke(new MethodInvoker(delegate
			{
				this.buttonItemRead.Enabled = pFlag;
				this.buttonItemWrite.Enabled = pFlag;
				this.buttonItemExecute.Enabled = pFlag;
				this.buttonItemTimer.Enabled = pFlag;
				this.buttonItemPortSettings.Enabled = pFlag;
				this.buttonItemStop.Enabled = !pFlag;
				this.circularProgressItemMeter.IsRunning = !pFlag;
				// These flags are written inside Invoke, on the UI thread.
				this.mErrorFlag = pFlag;
				this.mStopFlag = pFlag;
			}));
		}

		/// <summary>
		/// Runs on the UI thread before a DLMS or timer worker starts, copying the DLMS tab into
		/// the settings object the worker will use. Changes made to the tab during a job do not
		/// reach it.
		/// </summary>
		private void RefreshDLMSKeys()
		{
			// Security policy index n becomes n*16, placing it in the high nibble: 0, 0x10, 0x20,
			// 0x30 for None, Authenticated, Encrypted, Both. The access level index maps directly
			// to the security level enum, so the order of the combo items must match both enums.
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GCM_SC = (DeviceBaseSettings.GCMAESKeys.SC)((byte)(this.comboBoxExSecurityPolicy.SelectedIndex * 16));
			// Access index 0, 1 or 2 (None, LLS, HLS) is cast straight to the SecurityLevel enum,
			// so InitiAccessLevel's item order must match that enum.
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Security_level = (DeviceBaseSettings.GCMAESKeys.SecurityLevel)((byte)this.comboBoxExAccessLevel.SelectedIndex);
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.UseDedicated = this.checkBoxXDedicatedkey.Checked;
			// The secret is passed as typed, at most 8 characters because of the box's MaxLength.
			this.mProtocolDLMS.CurrentDLMSPortSettings.DevicePassword = this.textBoxXSecret.Text;
			// Keys shorter than 32 hex digits are left-padded with '0' to 16 bytes. For example,
			// "ABCD" becomes 28 zeros followed by ABCD.
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalUnicastKey = this.textBoxXGlobalUnicaseKey.Text.PadLeft(32, '0');
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.GlobalBroadcastKey = this.textBoxXGlobalBrocaseKey.Text.PadLeft(32, '0');
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.AuthenticationKey = this.textBoxXAuthenticationKey.Text.PadLeft(32, '0');
			// The frame counters are reset to zero each time the keys are refreshed, that is,
			// before every job.
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCRx = 0;
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCTx = 0;
			this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys.Global_broadcast_key_FCRx = 0;
		}

		/// <summary>
		/// The three job handlers and the timer handler share one pattern: read the cycle settings,
		/// reset the counters, disable the buttons, load the protocol parameters for the selected
		/// tab, then start a background worker.
		/// </summary>
		private void buttonItemRead_Click(object sender, EventArgs e)
		{
			// An empty count falls back to 10, and so does 0. Convert.ToInt32 throws here on the
			// UI thread if the text is not a number; the KeyPress filter allows digits only, but
			// pasted text can get through.
			this.mCycleFlag = this.switchButtonItemCycle.Value;
			this.mTotalTimes = (string.IsNullOrEmpty(this.textBoxItemTotalTimes.Text) ? 10 : Convert.ToInt32(this.textBoxItemTotalTimes.Text));
			this.mTotalTimes = ((this.mTotalTimes == 0) ? 10 : this.mTotalTimes);
			// Unlike the count, a delay of 0 is kept as 0.
			this.mTimesDelay = (string.IsNullOrEmpty(this.textBoxItemTimesDelay.Text) ? 5000 : Convert.ToInt32(this.textBoxItemTimesDelay.Text));
			// This is the only place Current is set to 1 before anything runs; the ratio shows 100
			// until the first pass reports.
			this.UpdateCycleOperationResult(1, 0);
			// Buttons are disabled before the background thread starts, so a second job cannot
			// begin while one is running.
			this.UpdateButtonStatus(false);
			if (this.mCurrentProtocolType == ProtocolType.IEC62056)
			{
				// Clearing the box first means a read that returns nothing leaves it empty rather
				// than showing the previous value.
				this.textBoxXData.Text = string.Empty;
				// Password level and password are copied into the IEC object here, on the UI
				// thread, because the worker reads them from there.
				this.mProtocolIEC21.CurrentPasswordLevel = (IEC6205621.PasswordLevel)this.comboBoxExPWDLevel.SelectedIndex;
				this.mProtocolIEC21.CurrentPortSetting.DevicePassword = this.textBoxXPassword.Text;
				// The IEC code is passed as typed; only DLMS codes are padded.
				this.mCommCode = this.textBoxXCode.Text;
			}
			else
			{
				// Cleared for the same reason as the IEC box. With a null COSEMGet result it stays
				// empty.
				this.textBoxXDLMSData.Text = string.Empty;
				// DLMS codes are left-padded with '0' to the 18 characters the descriptor parse
				// expects.
				this.mCommCode = this.textBoxXDLMSCode.Text.PadLeft(18, '0');
				this.RefreshDLMSKeys();
			}
			// Background threads do not keep the process alive; FormClosing blocks closing while a
			// job runs.
			Thread thread = new Thread(new ThreadStart(this.Read));
			thread.IsBackground = true;
			// BelowNormal priority keeps the UI responsive during long cycles.
			thread.Priority = ThreadPriority.BelowNormal;
			thread.Start();
		}

		/// <summary>
		/// pValue is a List&lt;string&gt; in block mode, and is then written as a block in both
		/// single and cycle mode.
		/// </summary>
		private void Write(object pValue)
		{
			try
			{
				if (this.mCurrentProtocolType == ProtocolType.IEC62056)
				{
					if (this.mCycleFlag)
					{
						int failedCount = 0;
						for (int i = 0; i < this.mTotalTimes; i++)
						{
							// The result of Write is ignored here; failures are counted only
							// through error messages logged by the protocol object.
							if (pValue is List<string>)
							{
								// In cycle mode the method is chosen from the runtime type of
								// pValue, which the click handler built from the Block check box
								// when the job started.
								this.mProtocolIEC21.Write(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, (List<string>)pValue, !this.mProtocolIEC21.IsConnected, true);
							}
							else
							{
								this.mProtocolIEC21.Write(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, pValue.ToString(), !this.mProtocolIEC21.IsConnected);
							}
							this.mProtocolIEC21.DisConnect();
							if (this.mErrorFlag)
							{
								failedCount++;
								this.mErrorFlag = false;
							}
							this.UpdateCycleOperationResult(i + 1, failedCount);
							if (this.mStopFlag)
							{
								break;
							}
							Thread.Sleep(this.mTimesDelay);
						}
					}
					else
					{
						bool flag = false;
						if (this.mBlock)
						{
							// Single mode chooses by mBlock and casts pValue. This works because
							// the click handler built a List<string> whenever the same check box
							// was checked.
							flag = this.mProtocolIEC21.Write(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, (List<string>)pValue, !this.mProtocolIEC21.IsConnected, true);
						}
						else
						{
							flag = this.mProtocolIEC21.Write(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, pValue.ToString(), !this.mProtocolIEC21.IsConnected);
						}
						this.mProtocolIEC21.DisConnect();
						if (!flag)
						{
							// Logged as MessageError, so the row turns red and is added to
							// mErrList like a protocol error.
							this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Some error!"));
						}
						else
						{
							this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Write success!"));
						}
					}
				}
				else
				{
					if (this.mCurrentProtocolType == ProtocolType.DLMS)
					{
						if (this.mCycleFlag)
						{
							int failedCount = 0;
							for (int j = 0; j < this.mTotalTimes; j++)
							{
								if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
								{
									APDU.COSEMAttributeDescriptor cosemAttributeDescriptor = new APDU.COSEMAttributeDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
									// The returned error text is not used in cycle mode; failures
									// are counted only through mErrorFlag.
									this.mProtocolDLMS.COSEMSet(cosemAttributeDescriptor, pValue);
									this.mProtocolDLMS.COSEMRelease();
								}
								else
								{
									this.mProtocolDLMS.COSEMAbort();
								}
								if (this.mErrorFlag)
								{
									failedCount++;
									this.mErrorFlag = false;
								}
								this.UpdateCycleOperationResult(j + 1, failedCount);
								if (this.mStopFlag)
								{
									break;
								}
								Thread.Sleep(this.mTimesDelay);
							}
						}
						else
						{
							if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
							{
								APDU.COSEMAttributeDescriptor cosemAttributeDescriptor = new APDU.COSEMAttributeDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
								// COSEMSet returns an empty or null string on success; otherwise
								// it returns the error text, which is logged as an error.
								string text = this.mProtocolDLMS.COSEMSet(cosemAttributeDescriptor, pValue);
								this.mProtocolDLMS.COSEMRelease();
								if (string.IsNullOrEmpty(text))
								{
									this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Write success!"));
								}
								else
								{
									this.CommunicationLog(Helper.CustomMessage.MessageError, text);
								}
							}
							else
							{
								this.mProtocolDLMS.COSEMAbort();
								this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Some error!"));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), LanguageService.GetLanguageMsgString("Error Info"));
			}
			// Runs after both success and exception, so the buttons come back in every case.
			this.UpdateButtonStatus(true);
		}

		private void buttonItemWrite_Click(object sender, EventArgs e)
		{
			this.mCycleFlag = this.switchButtonItemCycle.Value;
			this.mTotalTimes = (string.IsNullOrEmpty(this.textBoxItemTotalTimes.Text) ? 10 : Convert.ToInt32(this.textBoxItemTotalTimes.Text));
			this.mTotalTimes = ((this.mTotalTimes == 0) ? 10 : this.mTotalTimes);
			this.mTimesDelay = (string.IsNullOrEmpty(this.textBoxItemTimesDelay.Text) ? 5000 : Convert.ToInt32(this.textBoxItemTimesDelay.Text));
			this.UpdateCycleOperationResult(1, 0);
			this.UpdateButtonStatus(false);
			object value = null;
			if (this.mCurrentProtocolType == ProtocolType.IEC62056)
			{
				this.mProtocolIEC21.CurrentPasswordLevel = (IEC6205621.PasswordLevel)this.comboBoxExPWDLevel.SelectedIndex;
				this.mProtocolIEC21.CurrentPortSetting.DevicePassword = this.textBoxXPassword.Text;
				this.mCommCode = this.textBoxXCode.Text;
				// Block mode sends one item per line of the data box. Splitting with
				// StringSplitOptions.None keeps blank lines, so "A\r\n\r\nB" gives three items,
				// the middle one empty.
				if (this.checkBoxXBlock.Checked)
				{
					List<string> list = new List<string>();
					list.AddRange(this.textBoxXData.Text.Split(new string[]
					{
						"\r\n"
					}, StringSplitOptions.None));
					value = list;
				}
				else
				{
					// Non-block IEC data is sent as the raw text of the box, with no hex
					// validation.
					value = this.textBoxXData.Text;
				}
			}
			else
			{
				// DLMS data must be non-empty hex with an even digit count, and it is parsed into
				// a typed value on the UI thread before the worker starts. A parse error
				// re-enables the buttons and aborts the job.
				if (string.IsNullOrEmpty(this.textBoxXDLMSData.Text) || this.textBoxXDLMSData.Text.Length % 2 == 1)
				{
					MessageBox.Show(LanguageService.GetLanguageMsgString("Data Error!"));
					// The buttons were already disabled above, so this call re-enables them and
					// restores the idle flags before returning.
					this.UpdateButtonStatus(true);
					return;
				}
				try
				{
					List<byte> dataBytes = new List<byte>();
					// HexToBytes turns the validated hex text into bytes, and APDU.GetData parses
					// them into the typed object COSEMSet receives. Any failure in either lands in
					// the catch below.
					dataBytes.AddRange(Helper.HexToBytes(this.textBoxXDLMSData.Text));
					// GetData consumes the byte list by reference; the resulting object is handed
					// to the worker thread.
					value = APDU.GetData(ref dataBytes);
				}
				catch
				{
					MessageBox.Show(LanguageService.GetLanguageMsgString("Data Error!"));
					this.UpdateButtonStatus(true);
					return;
				}
				// The code is padded only after the data has passed validation, so a rejected
				// write leaves mCommCode as it was.
				this.mCommCode = this.textBoxXDLMSCode.Text.PadLeft(18, '0');
				this.RefreshDLMSKeys();
			}
			// ParameterizedThreadStart hands the prepared value to the worker as an object, so the
			// worker needs no access to the text boxes.
			Thread thread = new Thread(new ParameterizedThreadStart(this.Write));
			thread.IsBackground = true;
			thread.Priority = ThreadPriority.BelowNormal;
			thread.Start(value);
		}

		private void Execute(object pValue)
		{
			try
			{
				if (this.mCurrentProtocolType == ProtocolType.IEC62056)
				{
					if (this.mCycleFlag)
					{
						int failedCount = 0;
						for (int i = 0; i < this.mTotalTimes; i++)
						{
							// When the data box was empty, "01" is sent as the default execute
							// parameter.
							this.mProtocolIEC21.Execute(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, (pValue == null) ? "01" : pValue.ToString(), !this.mProtocolIEC21.IsConnected);
							this.mProtocolIEC21.DisConnect();
							if (this.mErrorFlag)
							{
								failedCount++;
								this.mErrorFlag = false;
							}
							this.UpdateCycleOperationResult(i + 1, failedCount);
							if (this.mStopFlag)
							{
								break;
							}
							Thread.Sleep(this.mTimesDelay);
						}
					}
					else
					{
						// The single-shot result decides which of the two summary lines below is
						// logged.
						bool flag = this.mProtocolIEC21.Execute(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, (pValue == null) ? "01" : pValue.ToString(), !this.mProtocolIEC21.IsConnected);
						this.mProtocolIEC21.DisConnect();
						if (!flag)
						{
							this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Some error!"));
						}
						else
						{
							this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Execute success!"));
						}
					}
				}
				else
				{
					if (this.mCurrentProtocolType == ProtocolType.DLMS)
					{
						if (this.mCycleFlag)
						{
							int failedCount = 0;
							for (int j = 0; j < this.mTotalTimes; j++)
							{
								if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
								{
									APDU.COSEMMethodDescriptor cosemMethodDescriptor = new APDU.COSEMMethodDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
									// The method descriptor is built from the same 4 + 12 + 2
									// split as the attribute descriptors. Its last field comes
									// from characters 16 and 17.
									this.mProtocolDLMS.COSEMAction(cosemMethodDescriptor, pValue);
									this.mProtocolDLMS.COSEMRelease();
								}
								else
								{
									this.mProtocolDLMS.COSEMAbort();
								}
								if (this.mErrorFlag)
								{
									failedCount++;
									this.mErrorFlag = false;
								}
								this.UpdateCycleOperationResult(j + 1, failedCount);
								if (this.mStopFlag)
								{
									break;
								}
								Thread.Sleep(this.mTimesDelay);
							}
						}
						else
						{
							if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
							{
								APDU.COSEMMethodDescriptor cosemMethodDescriptor2 = new APDU.COSEMMethodDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
								// COSEMAction returns a bool here, unlike COSEMSet, which returns
								// error text.
								bool flag2 = this.mProtocolDLMS.COSEMAction(cosemMethodDescriptor2, pValue);
								this.mProtocolDLMS.COSEMRelease();
								if (flag2)
								{
									this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Action success!"));
								}
								else
								{
									this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Action failed!"));
								}
							}
							else
							{
								this.mProtocolDLMS.COSEMAbort();
								this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Some error!"));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), LanguageService.GetLanguageMsgString("Error Info"));
			}
			this.UpdateButtonStatus(true);
		}

		private void buttonItemExecute_Click(object sender, EventArgs e)
		{
			this.mCycleFlag = this.switchButtonItemCycle.Value;
			this.mTotalTimes = (string.IsNullOrEmpty(this.textBoxItemTotalTimes.Text) ? 10 : Convert.ToInt32(this.textBoxItemTotalTimes.Text));
			this.mTotalTimes = ((this.mTotalTimes == 0) ? 10 : this.mTotalTimes);
			this.mTimesDelay = (string.IsNullOrEmpty(this.textBoxItemTimesDelay.Text) ? 5000 : Convert.ToInt32(this.textBoxItemTimesDelay.Text));
			this.UpdateCycleOperationResult(1, 0);
			this.UpdateButtonStatus(false);
			object value = null;
			if (this.mCurrentProtocolType == ProtocolType.IEC62056)
			{
				this.mProtocolIEC21.CurrentPasswordLevel = (IEC6205621.PasswordLevel)this.comboBoxExPWDLevel.SelectedIndex;
				this.mProtocolIEC21.CurrentPortSetting.DevicePassword = this.textBoxXPassword.Text;
				this.mCommCode = this.textBoxXCode.Text;
				// An empty IEC data box is passed as null, and the worker then sends "01".
				value = ((string.IsNullOrEmpty(this.textBoxXData.Text) ? null : this.textBoxXData.Text));
			}
			else
			{
				// DLMS execute applies the same non-empty, even-length hex rule as write, so a
				// DLMS action always carries a parsed parameter.
				if (string.IsNullOrEmpty(this.textBoxXDLMSData.Text) || this.textBoxXDLMSData.Text.Length % 2 == 1)
				{
					MessageBox.Show(LanguageService.GetLanguageMsgString("Data Error!"));
					this.UpdateButtonStatus(true);
					return;
				}
				try
				{
					List<byte> list = new List<byte>();
					list.AddRange(Helper.HexToBytes(this.textBoxXDLMSData.Text));
					value = APDU.GetData(ref list);
				}
				catch
				{
					MessageBox.Show(LanguageService.GetLanguageMsgString("Data Error!"));
					this.UpdateButtonStatus(true);
					return;
				}
				this.mCommCode = this.textBoxXDLMSCode.Text.PadLeft(18, '0');
				this.RefreshDLMSKeys();
			}
			Thread thread = new Thread(new ParameterizedThreadStart(this.Execute));
			thread.IsBackground = true;
			thread.Priority = ThreadPriority.BelowNormal;
			thread.Start(value);
		}

		private void buttonItemStop_Click(object sender, EventArgs e)
		{
			// Only sets the flag. The current transaction runs to its end, and the buttons stay
			// disabled until the worker calls UpdateButtonStatus(true).
			this.mStopFlag = true;
		}

		/// <summary>
		/// Writes the clock mTimerCounter times, starting at mDTStart and advancing mInterval
		/// seconds per step, with mDelay ms between writes. With the defaults that is 10 writes:
		/// 00:00:00, 00:01:00, … 00:09:00, one second apart. The loop stops at the first failed
		/// write.
		/// </summary>
		private void TimerModifyTime()
		{
			try
			{
				if (this.mCurrentProtocolType == ProtocolType.IEC62056)
				{
					// The working time is a local copy, so mDTStart stays unchanged and the next
					// run starts from the same point.
					DateTime dateTime = this.mDTStart;
					bool flag = false;
					for (int i = 0; i < this.mTimerCounter; i++)
					{
						if (this.mStopFlag)
						{
							break;
						}
						flag = false;
						// Both protocols write DateTimeComplex.HexValue, so the bytes sent come
						// from that type's encoding of the working time.
						DateTimeComplex dateTimeComplex = default(DateTimeComplex);
						dateTimeComplex.DateTimeValue = dateTime;
						this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Current times: ") + (i + 1).ToString());
						// The connect argument is true only when no IEC connection is open, so the
						// first step connects and later steps reuse the connection.
						flag = this.mProtocolIEC21.Write(this.mProtocolIEC21.CurrentPortSetting.DeviceAddress, this.mProtocolIEC21.CurrentPortSetting.DevicePassword, this.mCommCode, dateTimeComplex.HexValue, !this.mProtocolIEC21.IsConnected);
						if (!flag)
						{
							break;
						}
						// The time advances only after a successful write. With mInterval 60, the
						// clock values run 0, 60, 120 seconds and so on past the start.
						dateTime = dateTime.AddSeconds((double)this.mInterval);
						Thread.Sleep(this.mDelay);
					}
					// Disconnect happens once, after the loop, so all steps share one IEC
					// connection.
					this.mProtocolIEC21.DisConnect();
					// If the count is 0 or Stop is pressed before the first write, flag stays
					// false and the timer is reported as stopped by an error.
					if (flag)
					{
						this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Timer over!"));
					}
					else
					{
						this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Timer, some error stop!"));
					}
				}
				else
				{
					if (this.mCurrentProtocolType == ProtocolType.DLMS)
					{
						// One DLMS association covers the whole timer run; it is released after
						// the loop.
						if (this.mProtocolDLMS.COSEMOpen(this.mProtocolDLMS.CurrentDLMSPortSettings.ModeE))
						{
							// The descriptor is built once from the fixed timer code set by the
							// click handler, and every step reuses it.
							APDU.COSEMAttributeDescriptor cosemAttributeDescriptor = new APDU.COSEMAttributeDescriptor(Convert.ToUInt16(this.mCommCode.Substring(0, 4), 16), this.mCommCode.Substring(4, 12), Convert.ToSByte(this.mCommCode.Substring(16, 2), 16));
							DateTime dateTime2 = this.mDTStart;
							string text = string.Empty;
							for (int i = 0; i < this.mTimerCounter; i++)
							{
								if (this.mStopFlag)
								{
									break;
								}
								DateTimeComplex dateTimeComplex2 = default(DateTimeComplex);
								dateTimeComplex2.DateTimeValue = dateTime2;
								this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Current times: ") + (i + 1).ToString());
								// COSEMSet returns null or empty on success. Any other text ends
								// the loop and is logged in the final message.
								text = this.mProtocolDLMS.COSEMSet(cosemAttributeDescriptor, dateTimeComplex2.HexValue);
								if (!string.IsNullOrEmpty(text))
								{
									break;
								}
								dateTime2 = dateTime2.AddSeconds((double)this.mInterval);
								Thread.Sleep(this.mDelay);
							}
							this.mProtocolDLMS.COSEMRelease();
							// Empty text also covers a count of 0 or Stop before the first write,
							// so in DLMS those cases report success, whereas IEC reports an error.
							if (string.IsNullOrEmpty(text))
							{
								this.CommunicationLog(Helper.CustomMessage.MessageNone, LanguageService.GetLanguageMsgString("Timer, succeed, over!"));
							}
							else
							{
								this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Timer, error, ") + text);
							}
						}
						else
						{
							this.mProtocolDLMS.COSEMAbort();
							this.CommunicationLog(Helper.CustomMessage.MessageError, LanguageService.GetLanguageMsgString("Timer, Some error!"));
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), LanguageService.GetLanguageMsgString("Error Info"));
			}
			this.UpdateButtonStatus(true);
		}

		/// <summary>
		/// The dialog opens with the current timer settings. Cancel leaves all four values
		/// unchanged and starts nothing.
		/// </summary>
		private void buttonItemTimer_Click(object sender, EventArgs e)
		{
			FormTimerCondition formTimerCondition = new FormTimerCondition();
			formTimerCondition.DTStart = this.mDTStart;
			formTimerCondition.TimeInterval = this.mInterval;
			formTimerCondition.TimeCounter = this.mTimerCounter;
			formTimerCondition.TimeDelay = this.mDelay;
			if (formTimerCondition.ShowDialog() == DialogResult.OK)
			{
				this.mDTStart = formTimerCondition.DTStart;
				this.mInterval = formTimerCondition.TimeInterval;
				this.mTimerCounter = formTimerCondition.TimeCounter;
				this.mDelay = formTimerCondition.TimeDelay;
				// The timer always uses this code and ignores what is typed in either code box. It
				// also overwrites mCommCode, which the next read, write or execute replaces from
				// its own box.
				this.mCommCode = "00080000010000FF02";
				// The timer shows Current as 1 but never updates the cycle counters after that,
				// because it reports through log lines instead.
				this.UpdateCycleOperationResult(1, 0);
				this.UpdateButtonStatus(false);
				if (this.mCurrentProtocolType == ProtocolType.IEC62056)
				{
					// Only the password level and password are loaded for IEC. The fixed code
					// replaces the code box and the Block box is not used.
					this.mProtocolIEC21.CurrentPasswordLevel = (IEC6205621.PasswordLevel)this.comboBoxExPWDLevel.SelectedIndex;
					this.mProtocolIEC21.CurrentPortSetting.DevicePassword = this.textBoxXPassword.Text;
				}
				else
				{
					this.RefreshDLMSKeys();
				}
				// Started like the job workers: a background thread at below-normal priority, with
				// the buttons already disabled.
				Thread thread = new Thread(new ThreadStart(this.TimerModifyTime));
				thread.IsBackground = true;
				thread.Priority = ThreadPriority.BelowNormal;
				thread.Start();
			}
		}

		/// <summary>
		/// Chooses the protocol from SelectedTabIndex directly, editing the settings of the
		/// protocol on the visible tab.
		/// </summary>
		private void buttonItemPortSettings_Click(object sender, EventArgs e)
		{
			ProtocolType type;
			DeviceBaseSettings value;
			if (this.tabControlPortSettings.SelectedTabIndex == 0)
			{
				type = ProtocolType.IEC62056;
				value = this.mProtocolIEC21.CurrentPortSetting;
			}
			else
			{
				type = ProtocolType.DLMS;
				value = this.mProtocolDLMS.CurrentDLMSPortSettings;
			}
			// The dialog receives the protocol's current settings object, and on OK the form takes
			// back the dialog's BaseSettings.
			FormChannel formChannel = new FormChannel(type, value);
			if (this.tabControlPortSettings.SelectedTabIndex == 0)
			{
				// Only IEC has a wakeup count to edit, so DLMS leaves the dialog's default value.
				formChannel.WakeupNumbers = this.mProtocolIEC21.WakeupFlag;
			}
			if (formChannel.ShowDialog() == DialogResult.OK)
			{
				if (this.tabControlPortSettings.SelectedTabIndex == 0)
				{
					// On OK the IEC settings object and wakeup count are replaced together, and
					// the next IEC job uses them.
					this.mProtocolIEC21.CurrentPortSetting = (PortSettings)(object)formChannel.BaseSettings;
					this.mProtocolIEC21.WakeupFlag = formChannel.WakeupNumbers;
				}
				else
				{
					DLMSPortSettings dLMSPortSettings = (object)formChannel.BaseSettings as DLMSPortSettings;
					// The dialog's settings do not carry the GCM keys, so the current keys are
					// copied across before the settings are swapped in.
					dLMSPortSettings.SystemGCMAESKeys = this.mProtocolDLMS.CurrentDLMSPortSettings.SystemGCMAESKeys;
					// Layer 0 selects AL and layer 1 selects TL. The old layer's socket is closed
					// only when the type actually changes, and the replacement is assigned through
					// ReNewPL.
					if (dLMSPortSettings.ProtocolLayer == 0 && this.mProtocolDLMS.CurrentPL is TL)
					{
						this.mProtocolDLMS.CurrentPL.CloseSocket();
						this.mProtocolDLMS.ReNewPL = new AL();
					}
					else
					{
						if (dLMSPortSettings.ProtocolLayer == 1 && this.mProtocolDLMS.CurrentPL is AL)
						{
							this.mProtocolDLMS.CurrentPL.CloseSocket();
							this.mProtocolDLMS.ReNewPL = new TL();
						}
					}
					// Assigned last, after the keys were carried over and the layer was swapped,
					// so the protocol object never holds settings without keys.
					this.mProtocolDLMS.CurrentDLMSPortSettings = dLMSPortSettings;
				}
			}
		}

		/// <summary>
		/// Item order is the index RefreshDLMSKeys multiplies by 16. For example, "Encrypted" at
		/// index 2 gives 0x20.
		/// </summary>
		private void InitiSecurityPolicy()
		{
			this.comboBoxExSecurityPolicy.Items.Clear();
			this.comboBoxExSecurityPolicy.Items.AddRange(new object[]
			{
				"None",
				"Authenticated",
				"Encrypted",
				"Both"
			});
			// Selecting index 0 fires comboBoxExSecurityPolicy_SelectedIndexChanged, which sets
			// the key boxes' initial enabled state.
			this.comboBoxExSecurityPolicy.SelectedIndex = 0;
		}

		private void InitiAccessLevel()
		{
			this.comboBoxExAccessLevel.Items.Clear();
			this.comboBoxExAccessLevel.Items.AddRange(new object[]
			{
				"None",
				"LLS",
				"HLS"
			});
			// Index 1 (LLS) is the default access level, and setting it runs the access level
			// handler.
			this.comboBoxExAccessLevel.SelectedIndex = 1;
		}

		/// <summary>
		/// Only enables or disables controls; the chosen values reach the protocol when
		/// RefreshDLMSKeys runs at job start.
		/// </summary>
		private void comboBoxExSecurityPolicy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no security policy, the dedicated key is cleared and the global keys are
			// editable only for HLS (access index 2). The access level handler mirrors this rule
			// from the other side.
			if (this.comboBoxExSecurityPolicy.SelectedIndex == 0)
			{
				this.checkBoxXDedicatedkey.Enabled = false;
				this.checkBoxXDedicatedkey.Checked = false;
				this.textBoxXGlobalUnicaseKey.Enabled = (this.comboBoxExAccessLevel.SelectedIndex == 2);
				this.textBoxXGlobalBrocaseKey.Enabled = (this.comboBoxExAccessLevel.SelectedIndex == 2);
				this.textBoxXAuthenticationKey.Enabled = (this.comboBoxExAccessLevel.SelectedIndex == 2);
				return;
			}
			this.checkBoxXDedicatedkey.Enabled = true;
			this.textBoxXGlobalUnicaseKey.Enabled = true;
			this.textBoxXGlobalBrocaseKey.Enabled = true;
			this.textBoxXAuthenticationKey.Enabled = true;
		}

		private void comboBoxExAccessLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Access index 0 (None) and 1 (LLS) differ only in whether the secret box is enabled.
			// For both, the key boxes follow the security policy.
			if (this.comboBoxExAccessLevel.SelectedIndex == 0)
			{
				this.textBoxXSecret.Enabled = false;
				this.textBoxXGlobalUnicaseKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				this.textBoxXGlobalBrocaseKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				this.textBoxXAuthenticationKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				return;
			}
			if (this.comboBoxExAccessLevel.SelectedIndex == 1)
			{
				this.textBoxXSecret.Enabled = true;
				this.textBoxXGlobalUnicaseKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				this.textBoxXGlobalBrocaseKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				this.textBoxXAuthenticationKey.Enabled = (this.comboBoxExSecurityPolicy.SelectedIndex > 0);
				return;
			}
			// HLS disables the secret and enables all three key boxes, whatever the policy.
			if (this.comboBoxExAccessLevel.SelectedIndex == 2)
			{
				this.textBoxXSecret.Enabled = false;
				this.textBoxXGlobalUnicaseKey.Enabled = true;
				this.textBoxXGlobalBrocaseKey.Enabled = true;
				this.textBoxXAuthenticationKey.Enabled = true;
			}
		}

		private void textBoxItemTotalTimes_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Rejects key presses that would make the text anything but digits, so only the count
			// box is filtered.
			Helper.TextBox_KeyPress(e, "^([0-9]*)$");
		}

		/// <summary>
		/// Called with (1, 0) by each click handler before a job and with (passes, failures) by the
		/// cycle loops. Invoke makes it usable from both threads.
		/// </summary>
		private void UpdateCycleOperationResult(int pCurrent, int pFailed)
		{
			base.Invoke(new MethodInvoker(delegate
			{
				this.textBoxItemCurrent.Text = pCurrent.ToString();
				this.textBoxItemFailed.Text = pFailed.ToString();
				// Percentage of passes without an error, with two decimals. For example, 10 passes
				// with 3 failures gives 70.00. pCurrent is never 0 at the call sites.
				this.textBoxItemSuccessRatio.Text = string.Format("{0:F}", (float)(pCurrent - pFailed) / (float)pCurrent * 100f);
			}));
		}

		/// <summary>
		/// Jumps to the first logged error after the selected row, wrapping to the first error.
		/// Indices in mErrList are row indices, valid until Clear.
		/// </summary>
		private void buttonItemFindNext_Click(object sender, EventArgs e)
		{
			// Finds the next error after the selected row. For example, with mErrList [3, 7, 12]
			// and row 7 selected it jumps to 12. From row 12 it wraps to 3, and with nothing
			// selected it goes to 3.
			if (this.mErrList.Count == 0)
			{
				MessageBox.Show(LanguageService.GetLanguageMsgString("Can not find error!"));
				return;
			}
			// Gives the list focus so the selection set below is visible.
			this.newListViewCommLog.Select();
			int num = -1;
			int num2 = -1;
			if (this.newListViewCommLog.SelectedItems.Count > 0)
			{
				num = this.newListViewCommLog.SelectedItems[0].Index;
				// Every selected row is deselected so that only the target row stays selected.
				while (this.newListViewCommLog.SelectedItems != null && this.newListViewCommLog.SelectedItems.Count > 0)
				{
					this.newListViewCommLog.Items[this.newListViewCommLog.SelectedItems[0].Index].Selected = false;
				}
			}
			if (num == -1)
			{
				num2 = this.mErrList[0];
			}
			else
			{
				for (int i = 0; i < this.mErrList.Count; i++)
				{
					if (num < this.mErrList[i])
					{
						num2 = this.mErrList[i];
						break;
					}
				}
				if (num2 == -1)
				{
					num2 = this.mErrList[0];
				}
			}
			this.newListViewCommLog.Items[num2].Selected = true;
			// Scrolls the list so the error row is at the top of the view.
			this.newListViewCommLog.TopItem = this.newListViewCommLog.Items[num2];
		}

		/// <summary>
		/// Closing is allowed only when the stop flag is set and the read button is enabled, and
		/// both hold only after UpdateButtonStatus(true).
		/// </summary>
		private void FormProtocolTest_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The read button stays disabled until a job's worker has finished, even after Stop,
			// so the window cannot close mid-communication.
			if (!this.mStopFlag || !this.buttonItemRead.Enabled)
			{
				e.Cancel = true;
				MessageBox.Show(LanguageService.GetLanguageMsgString("Software is communicating, please wait for a moment!"));
				return;
			}
			// Closes the DLMS layer's socket on close. The IEC object is not touched here, because
			// each IEC job already disconnects when it finishes.
			this.mProtocolDLMS.CurrentPL.CloseSocket();
		}

		private void buttonXEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// Spaces, dashes and line breaks are removed so the editor receives plain hex.
				string pDataValue = this.textBoxXDLMSData.Text.Replace(" ", "").Replace("-", "").Replace("\r", "").Replace("\n", "");
				// The editor receives the cleaned hex. On OK, its DataAXDR text replaces the data
				// box, and the next DLMS write or execute parses that text.
				FormDataEditor formDataEditor = new FormDataEditor(pDataValue);
				if (formDataEditor.ShowDialog() == DialogResult.OK)
				{
					this.textBoxXDLMSData.Text = formDataEditor.DataAXDR;
				}
			}
			catch
			{
				// Any exception from building or showing the editor, for example when it rejects
				// the cleaned text, ends up here and leaves the data box unchanged.
				MessageBox.Show(LanguageService.GetLanguageMsgString("Data error!"));
			}
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string text = string.Empty;
			// Copies every selected row in selection order. Each row ends with a trailing space
			// before its CRLF.
			if (this.newListViewCommLog.SelectedItems.Count > 0)
			{
				for (int i = 0; i < this.newListViewCommLog.SelectedItems.Count; i++)
				{
					string text2 = string.Empty;
					for (int j = 0; j < this.newListViewCommLog.SelectedItems[i].SubItems.Count; j++)
					{
						// Columns are joined with single spaces and rows with CRLF.
						text2 = text2 + this.newListViewCommLog.SelectedItems[i].SubItems[j].Text + " ";
					}
					text = text + text2 + "\r\n";
				}
			}
			if (!string.IsNullOrEmpty(text))
			{
				// Nothing is placed on the clipboard when no row is selected, so the previous
				// clipboard contents stay.
				Clipboard.SetData(DataFormats.Text, text);
			}
		}

		/// <summary>
		/// Disposes the designer container, and with it the components added to it, before the base
		/// form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler before the constructor fills the combos,
		/// which is why the combo handlers fire during construction. It also sets the default codes
		/// and the cycle defaults of 10 passes and 5000 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormProtocolTest));
			this.barMain = new DevComponents.DotNetBar.Bar();
			this.buttonItemPortSettings = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemRead = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemWrite = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemExecute = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemStop = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemTimer = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemClear = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemHexASII = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItemFindNext = new DevComponents.DotNetBar.ButtonItem();
			this.checkBoxItemCommLogFlag = new DevComponents.DotNetBar.CheckBoxItem();
			this.tabControlPortSettings = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.checkBoxXBlock = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.comboBoxExPWDLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxXData = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxXCode = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXData = new DevComponents.DotNetBar.LabelX();
			this.labelXCode = new DevComponents.DotNetBar.LabelX();
			this.labelXPWDLevel = new DevComponents.DotNetBar.LabelX();
			this.textBoxXPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXPassword = new DevComponents.DotNetBar.LabelX();
			this.tabItemIEC21 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.buttonXEdit = new DevComponents.DotNetBar.ButtonX();
			this.textBoxXDLMSData = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXDLMSData = new DevComponents.DotNetBar.LabelX();
			this.textBoxXDLMSCode = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXDLMSCode = new DevComponents.DotNetBar.LabelX();
			this.checkBoxXDedicatedkey = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.textBoxXSecret = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXSecret = new DevComponents.DotNetBar.LabelX();
			this.textBoxXAuthenticationKey = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxXGlobalBrocaseKey = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxXGlobalUnicaseKey = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelXAuthenticationkey = new DevComponents.DotNetBar.LabelX();
			this.labelXGlobalBroadcaseKey = new DevComponents.DotNetBar.LabelX();
			this.labelXGlobalUnicaseKey = new DevComponents.DotNetBar.LabelX();
			this.comboBoxExAccessLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboBoxExSecurityPolicy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.labelXAccessLevel = new DevComponents.DotNetBar.LabelX();
			this.labelXSecurityPolicy = new DevComponents.DotNetBar.LabelX();
			this.tabItemDLMS = new DevComponents.DotNetBar.TabItem(this.components);
			this.barCycleOperation = new DevComponents.DotNetBar.Bar();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.switchButtonItemCycle = new DevComponents.DotNetBar.SwitchButtonItem();
			this.labelItemTimesDelay = new DevComponents.DotNetBar.LabelItem();
			this.textBoxItemTimesDelay = new DevComponents.DotNetBar.TextBoxItem();
			this.labelItemCycleTimes = new DevComponents.DotNetBar.LabelItem();
			this.textBoxItemTotalTimes = new DevComponents.DotNetBar.TextBoxItem();
			this.labelItemCurrent = new DevComponents.DotNetBar.LabelItem();
			this.textBoxItemCurrent = new DevComponents.DotNetBar.TextBoxItem();
			this.labelItemFailed = new DevComponents.DotNetBar.LabelItem();
			this.textBoxItemFailed = new DevComponents.DotNetBar.TextBoxItem();
			this.labelItemSuccessRatio = new DevComponents.DotNetBar.LabelItem();
			this.textBoxItemSuccessRatio = new DevComponents.DotNetBar.TextBoxItem();
			this.labelItemUnit = new DevComponents.DotNetBar.LabelItem();
			this.circularProgressItemMeter = new DevComponents.DotNetBar.CircularProgressItem();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.copyToolStripMenuItem = new ToolStripMenuItem();
			this.panelExButtom = new DevComponents.DotNetBar.PanelEx();
			this.newListViewCommLog = new NewListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			((ISupportInitialize)this.barMain).BeginInit();
			((ISupportInitialize)this.tabControlPortSettings).BeginInit();
			this.tabControlPortSettings.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			((ISupportInitialize)this.barCycleOperation).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.panelExButtom.SuspendLayout();
			base.SuspendLayout();
			this.barMain.AccessibleDescription = "DotNetBar Bar (barMain)";
			this.barMain.AccessibleName = "DotNetBar Bar";
			this.barMain.AccessibleRole = AccessibleRole.ToolBar;
			this.barMain.AntiAlias = true;
			this.barMain.Dock = DockStyle.Top;
			this.barMain.Font = new Font("微软雅黑", 9f);
			this.barMain.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
			this.barMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				this.buttonItemPortSettings,
				this.buttonItemRead,
				this.buttonItemWrite,
				this.buttonItemExecute,
				this.buttonItemStop,
				this.buttonItemTimer,
				this.buttonItemClear,
				this.buttonItemHexASII,
				this.buttonItemFindNext,
				this.checkBoxItemCommLogFlag
			});
			this.barMain.Location = new Point(0, 0);
			this.barMain.Name = "barMain";
			this.barMain.Size = new Size(966, 33);
			this.barMain.Stretch = true;
			this.barMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barMain.TabIndex = 0;
			this.barMain.TabStop = false;
			this.barMain.Text = "bar1";
			this.buttonItemPortSettings.BeginGroup = true;
			this.buttonItemPortSettings.Image = (Image)componentResourceManager.GetObject("buttonItemPortSettings.Image");
			this.buttonItemPortSettings.Name = "buttonItemPortSettings";
			this.buttonItemPortSettings.Text = "Port Settings";
			this.buttonItemPortSettings.Tooltip = "Port Settings";
			this.buttonItemPortSettings.Click += new EventHandler(this.buttonItemPortSettings_Click);
			this.buttonItemRead.BeginGroup = true;
			this.buttonItemRead.Image = (Image)componentResourceManager.GetObject("buttonItemRead.Image");
			this.buttonItemRead.Name = "buttonItemRead";
			this.buttonItemRead.Text = "Read";
			this.buttonItemRead.Tooltip = "Read";
			this.buttonItemRead.Click += new EventHandler(this.buttonItemRead_Click);
			this.buttonItemWrite.Image = (Image)componentResourceManager.GetObject("buttonItemWrite.Image");
			this.buttonItemWrite.Name = "buttonItemWrite";
			this.buttonItemWrite.Text = "Write";
			this.buttonItemWrite.Tooltip = "Write";
			this.buttonItemWrite.Click += new EventHandler(this.buttonItemWrite_Click);
			this.buttonItemExecute.Image = (Image)componentResourceManager.GetObject("buttonItemExecute.Image");
			this.buttonItemExecute.Name = "buttonItemExecute";
			this.buttonItemExecute.Text = "Execute";
			this.buttonItemExecute.Tooltip = "Execute";
			this.buttonItemExecute.Click += new EventHandler(this.buttonItemExecute_Click);
			this.buttonItemStop.Image = (Image)componentResourceManager.GetObject("buttonItemStop.Image");
			this.buttonItemStop.Name = "buttonItemStop";
			this.buttonItemStop.Text = "Stop";
			this.buttonItemStop.Tooltip = "Stop";
			this.buttonItemStop.Click += new EventHandler(this.buttonItemStop_Click);
			this.buttonItemTimer.BeginGroup = true;
			this.buttonItemTimer.Image = (Image)componentResourceManager.GetObject("buttonItemTimer.Image");
			this.buttonItemTimer.Name = "buttonItemTimer";
			this.buttonItemTimer.Text = "Timer";
			this.buttonItemTimer.Tooltip = "Timer cycle modify time";
			this.buttonItemTimer.Click += new EventHandler(this.buttonItemTimer_Click);
			this.buttonItemClear.BeginGroup = true;
			this.buttonItemClear.Image = (Image)componentResourceManager.GetObject("buttonItemClear.Image");
			this.buttonItemClear.Name = "buttonItemClear";
			this.buttonItemClear.Text = "Clear";
			this.buttonItemClear.Tooltip = "Clear";
			this.buttonItemClear.Click += new EventHandler(this.buttonItemClear_Click);
			this.buttonItemHexASII.Image = (Image)componentResourceManager.GetObject("buttonItemHexASII.Image");
			this.buttonItemHexASII.Name = "buttonItemHexASII";
			this.buttonItemHexASII.Text = "Data(Ascii)";
			this.buttonItemHexASII.Tooltip = "Data(Ascii)";
			this.buttonItemHexASII.Click += new EventHandler(this.buttonItemHexASII_Click);
			this.buttonItemFindNext.Image = (Image)componentResourceManager.GetObject("buttonItemFindNext.Image");
			this.buttonItemFindNext.Name = "buttonItemFindNext";
			this.buttonItemFindNext.Text = "Find next";
			this.buttonItemFindNext.Tooltip = "Find next error index";
			this.buttonItemFindNext.Click += new EventHandler(this.buttonItemFindNext_Click);
			this.checkBoxItemCommLogFlag.BeginGroup = true;
			this.checkBoxItemCommLogFlag.Checked = true;
			this.checkBoxItemCommLogFlag.CheckState = CheckState.Checked;
			this.checkBoxItemCommLogFlag.Name = "checkBoxItemCommLogFlag";
			this.checkBoxItemCommLogFlag.Text = "Log";
			this.checkBoxItemCommLogFlag.Tooltip = "Log";
			this.checkBoxItemCommLogFlag.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.checkBoxItemCommLogFlag_CheckedChanged);
			this.tabControlPortSettings.BackColor = Color.FromArgb(194, 217, 247);
			this.tabControlPortSettings.CanReorderTabs = false;
			this.tabControlPortSettings.Controls.Add(this.tabControlPanel1);
			this.tabControlPortSettings.Controls.Add(this.tabControlPanel2);
			this.tabControlPortSettings.Dock = DockStyle.Top;
			this.tabControlPortSettings.Location = new Point(0, 60);
			this.tabControlPortSettings.Name = "tabControlPortSettings";
			this.tabControlPortSettings.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
			this.tabControlPortSettings.SelectedTabIndex = 0;
			this.tabControlPortSettings.Size = new Size(966, 210);
			this.tabControlPortSettings.TabIndex = 1;
			this.tabControlPortSettings.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControlPortSettings.Tabs.Add(this.tabItemIEC21);
			this.tabControlPortSettings.Tabs.Add(this.tabItemDLMS);
			this.tabControlPortSettings.Text = "tabControl1";
			this.tabControlPortSettings.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPortSettings_SelectedTabChanged);
			this.tabControlPanel1.Controls.Add(this.checkBoxXBlock);
			this.tabControlPanel1.Controls.Add(this.comboBoxExPWDLevel);
			this.tabControlPanel1.Controls.Add(this.textBoxXData);
			this.tabControlPanel1.Controls.Add(this.textBoxXCode);
			this.tabControlPanel1.Controls.Add(this.labelXData);
			this.tabControlPanel1.Controls.Add(this.labelXCode);
			this.tabControlPanel1.Controls.Add(this.labelXPWDLevel);
			this.tabControlPanel1.Controls.Add(this.textBoxXPassword);
			this.tabControlPanel1.Controls.Add(this.labelXPassword);
			this.tabControlPanel1.DisabledBackColor = Color.Empty;
			this.tabControlPanel1.Dock = DockStyle.Fill;
			this.tabControlPanel1.Location = new Point(0, 26);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new Padding(1);
			this.tabControlPanel1.Size = new Size(966, 184);
			this.tabControlPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(142, 179, 231);
			this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(223, 237, 254);
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(59, 97, 156);
			this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tabItemIEC21;
			this.checkBoxXBlock.BackColor = Color.Transparent;
			this.checkBoxXBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXBlock.Location = new Point(257, 139);
			this.checkBoxXBlock.Name = "checkBoxXBlock";
			this.checkBoxXBlock.Size = new Size(63, 23);
			this.checkBoxXBlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXBlock.TabIndex = 11;
			this.checkBoxXBlock.Text = "Block";
			this.checkBoxXBlock.CheckedChanged += new EventHandler(this.checkBoxXBlock_CheckedChanged);
			this.comboBoxExPWDLevel.DisplayMember = "Text";
			this.comboBoxExPWDLevel.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxExPWDLevel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxExPWDLevel.FormattingEnabled = true;
			this.comboBoxExPWDLevel.ItemHeight = 17;
			this.comboBoxExPWDLevel.Location = new Point(115, 71);
			this.comboBoxExPWDLevel.Name = "comboBoxExPWDLevel";
			this.comboBoxExPWDLevel.Size = new Size(125, 23);
			this.comboBoxExPWDLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxExPWDLevel.TabIndex = 10;
			this.textBoxXData.Border.Class = "TextBoxBorder";
			this.textBoxXData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXData.Location = new Point(326, 28);
			this.textBoxXData.Multiline = true;
			this.textBoxXData.Name = "textBoxXData";
			this.textBoxXData.PreventEnterBeep = true;
			this.textBoxXData.ScrollBars = ScrollBars.Both;
			this.textBoxXData.Size = new Size(346, 135);
			this.textBoxXData.TabIndex = 9;
			this.textBoxXCode.Border.Class = "TextBoxBorder";
			this.textBoxXCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXCode.Location = new Point(115, 108);
			this.textBoxXCode.MaxLength = 18;
			this.textBoxXCode.Name = "textBoxXCode";
			this.textBoxXCode.PreventEnterBeep = true;
			this.textBoxXCode.Size = new Size(125, 23);
			this.textBoxXCode.TabIndex = 8;
			this.textBoxXCode.Text = "00080000010000FF02";
			this.labelXData.BackColor = Color.Transparent;
			this.labelXData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXData.Location = new Point(275, 28);
			this.labelXData.Name = "labelXData";
			this.labelXData.Size = new Size(45, 23);
			this.labelXData.TabIndex = 7;
			this.labelXData.Text = "Data";
			this.labelXCode.BackColor = Color.Transparent;
			this.labelXCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXCode.Location = new Point(13, 104);
			this.labelXCode.Name = "labelXCode";
			this.labelXCode.Size = new Size(96, 23);
			this.labelXCode.TabIndex = 6;
			this.labelXCode.Text = "Code";
			this.labelXPWDLevel.BackColor = Color.Transparent;
			this.labelXPWDLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXPWDLevel.Location = new Point(13, 71);
			this.labelXPWDLevel.Name = "labelXPWDLevel";
			this.labelXPWDLevel.Size = new Size(96, 23);
			this.labelXPWDLevel.TabIndex = 4;
			this.labelXPWDLevel.Text = "Password Level";
			this.textBoxXPassword.Border.Class = "TextBoxBorder";
			this.textBoxXPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXPassword.Location = new Point(115, 33);
			this.textBoxXPassword.Name = "textBoxXPassword";
			this.textBoxXPassword.PreventEnterBeep = true;
			this.textBoxXPassword.Size = new Size(125, 23);
			this.textBoxXPassword.TabIndex = 3;
			this.textBoxXPassword.Text = "12345678";
			this.labelXPassword.BackColor = Color.Transparent;
			this.labelXPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXPassword.Location = new Point(13, 33);
			this.labelXPassword.Name = "labelXPassword";
			this.labelXPassword.Size = new Size(75, 23);
			this.labelXPassword.TabIndex = 2;
			this.labelXPassword.Text = "Password";
			this.tabItemIEC21.AttachedControl = this.tabControlPanel1;
			this.tabItemIEC21.Name = "tabItemIEC21";
			this.tabItemIEC21.Text = "IEC62056-21";
			this.tabControlPanel2.Controls.Add(this.buttonXEdit);
			this.tabControlPanel2.Controls.Add(this.textBoxXDLMSData);
			this.tabControlPanel2.Controls.Add(this.labelXDLMSData);
			this.tabControlPanel2.Controls.Add(this.textBoxXDLMSCode);
			this.tabControlPanel2.Controls.Add(this.labelXDLMSCode);
			this.tabControlPanel2.Controls.Add(this.checkBoxXDedicatedkey);
			this.tabControlPanel2.Controls.Add(this.textBoxXSecret);
			this.tabControlPanel2.Controls.Add(this.labelXSecret);
			this.tabControlPanel2.Controls.Add(this.textBoxXAuthenticationKey);
			this.tabControlPanel2.Controls.Add(this.textBoxXGlobalBrocaseKey);
			this.tabControlPanel2.Controls.Add(this.textBoxXGlobalUnicaseKey);
			this.tabControlPanel2.Controls.Add(this.labelXAuthenticationkey);
			this.tabControlPanel2.Controls.Add(this.labelXGlobalBroadcaseKey);
			this.tabControlPanel2.Controls.Add(this.labelXGlobalUnicaseKey);
			this.tabControlPanel2.Controls.Add(this.comboBoxExAccessLevel);
			this.tabControlPanel2.Controls.Add(this.comboBoxExSecurityPolicy);
			this.tabControlPanel2.Controls.Add(this.labelXAccessLevel);
			this.tabControlPanel2.Controls.Add(this.labelXSecurityPolicy);
			this.tabControlPanel2.DisabledBackColor = Color.Empty;
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.Location = new Point(0, 26);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new Padding(1);
			this.tabControlPanel2.Size = new Size(966, 184);
			this.tabControlPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(142, 179, 231);
			this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(223, 237, 254);
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(59, 97, 156);
			this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabItemDLMS;
			this.buttonXEdit.AccessibleRole = AccessibleRole.PushButton;
			this.buttonXEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXEdit.Location = new Point(554, 62);
			this.buttonXEdit.Name = "buttonXEdit";
			this.buttonXEdit.Size = new Size(60, 23);
			this.buttonXEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXEdit.TabIndex = 35;
			this.buttonXEdit.Text = "Data Edit";
			this.buttonXEdit.Click += new EventHandler(this.buttonXEdit_Click);
			this.textBoxXDLMSData.Border.Class = "TextBoxBorder";
			this.textBoxXDLMSData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXDLMSData.Location = new Point(620, 35);
			this.textBoxXDLMSData.Multiline = true;
			this.textBoxXDLMSData.Name = "textBoxXDLMSData";
			this.textBoxXDLMSData.PreventEnterBeep = true;
			this.textBoxXDLMSData.ScrollBars = ScrollBars.Both;
			this.textBoxXDLMSData.Size = new Size(333, 137);
			this.textBoxXDLMSData.TabIndex = 34;
			this.labelXDLMSData.BackColor = Color.Transparent;
			this.labelXDLMSData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXDLMSData.Location = new Point(554, 33);
			this.labelXDLMSData.Name = "labelXDLMSData";
			this.labelXDLMSData.Size = new Size(71, 23);
			this.labelXDLMSData.TabIndex = 33;
			this.labelXDLMSData.Text = "Data (Hex)";
			this.textBoxXDLMSCode.Border.Class = "TextBoxBorder";
			this.textBoxXDLMSCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXDLMSCode.Location = new Point(620, 4);
			this.textBoxXDLMSCode.MaxLength = 18;
			this.textBoxXDLMSCode.Name = "textBoxXDLMSCode";
			this.textBoxXDLMSCode.PreventEnterBeep = true;
			this.textBoxXDLMSCode.Size = new Size(160, 23);
			this.textBoxXDLMSCode.TabIndex = 32;
			this.textBoxXDLMSCode.Text = "00080000010000FF02";
			this.labelXDLMSCode.BackColor = Color.Transparent;
			this.labelXDLMSCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXDLMSCode.Location = new Point(554, 4);
			this.labelXDLMSCode.Name = "labelXDLMSCode";
			this.labelXDLMSCode.Size = new Size(71, 23);
			this.labelXDLMSCode.TabIndex = 31;
			this.labelXDLMSCode.Text = "Code (Hex)";
			this.checkBoxXDedicatedkey.BackColor = Color.Transparent;
			this.checkBoxXDedicatedkey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXDedicatedkey.Location = new Point(176, 33);
			this.checkBoxXDedicatedkey.Name = "checkBoxXDedicatedkey";
			this.checkBoxXDedicatedkey.Size = new Size(103, 23);
			this.checkBoxXDedicatedkey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXDedicatedkey.TabIndex = 30;
			this.checkBoxXDedicatedkey.Text = "Dedicated key";
			this.textBoxXSecret.Border.Class = "TextBoxBorder";
			this.textBoxXSecret.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXSecret.Location = new Point(266, 62);
			this.textBoxXSecret.MaxLength = 8;
			this.textBoxXSecret.Name = "textBoxXSecret";
			this.textBoxXSecret.PreventEnterBeep = true;
			this.textBoxXSecret.Size = new Size(244, 23);
			this.textBoxXSecret.TabIndex = 29;
			this.textBoxXSecret.Text = "12345678";
			this.labelXSecret.BackColor = Color.Transparent;
			this.labelXSecret.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXSecret.Location = new Point(12, 62);
			this.labelXSecret.Name = "labelXSecret";
			this.labelXSecret.Size = new Size(248, 23);
			this.labelXSecret.TabIndex = 28;
			this.labelXSecret.Text = "Secret (LLS-Password) (ASCII)";
			this.textBoxXAuthenticationKey.Border.Class = "TextBoxBorder";
			this.textBoxXAuthenticationKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXAuthenticationKey.Location = new Point(266, 149);
			this.textBoxXAuthenticationKey.MaxLength = 32;
			this.textBoxXAuthenticationKey.Name = "textBoxXAuthenticationKey";
			this.textBoxXAuthenticationKey.PreventEnterBeep = true;
			this.textBoxXAuthenticationKey.Size = new Size(244, 23);
			this.textBoxXAuthenticationKey.TabIndex = 27;
			this.textBoxXAuthenticationKey.Text = "D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
			this.textBoxXGlobalBrocaseKey.Border.Class = "TextBoxBorder";
			this.textBoxXGlobalBrocaseKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXGlobalBrocaseKey.Location = new Point(266, 120);
			this.textBoxXGlobalBrocaseKey.MaxLength = 32;
			this.textBoxXGlobalBrocaseKey.Name = "textBoxXGlobalBrocaseKey";
			this.textBoxXGlobalBrocaseKey.PreventEnterBeep = true;
			this.textBoxXGlobalBrocaseKey.Size = new Size(244, 23);
			this.textBoxXGlobalBrocaseKey.TabIndex = 26;
			this.textBoxXGlobalBrocaseKey.Text = "0F0E0D0C0B0A09080706050403020100";
			this.textBoxXGlobalUnicaseKey.Border.Class = "TextBoxBorder";
			this.textBoxXGlobalUnicaseKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXGlobalUnicaseKey.Location = new Point(266, 91);
			this.textBoxXGlobalUnicaseKey.MaxLength = 32;
			this.textBoxXGlobalUnicaseKey.Name = "textBoxXGlobalUnicaseKey";
			this.textBoxXGlobalUnicaseKey.PreventEnterBeep = true;
			this.textBoxXGlobalUnicaseKey.Size = new Size(244, 23);
			this.textBoxXGlobalUnicaseKey.TabIndex = 25;
			this.textBoxXGlobalUnicaseKey.Text = "000102030405060708090A0B0C0D0E0F";
			this.labelXAuthenticationkey.BackColor = Color.Transparent;
			this.labelXAuthenticationkey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXAuthenticationkey.Location = new Point(12, 149);
			this.labelXAuthenticationkey.Name = "labelXAuthenticationkey";
			this.labelXAuthenticationkey.Size = new Size(248, 23);
			this.labelXAuthenticationkey.TabIndex = 24;
			this.labelXAuthenticationkey.Text = "Authentication Key (HLS-GCM-Keys) (Hex)";
			this.labelXGlobalBroadcaseKey.BackColor = Color.Transparent;
			this.labelXGlobalBroadcaseKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXGlobalBroadcaseKey.Location = new Point(12, 120);
			this.labelXGlobalBroadcaseKey.Name = "labelXGlobalBroadcaseKey";
			this.labelXGlobalBroadcaseKey.Size = new Size(248, 23);
			this.labelXGlobalBroadcaseKey.TabIndex = 23;
			this.labelXGlobalBroadcaseKey.Text = "Global Broadcase Key (HLS-GCM-Keys) (Hex)";
			this.labelXGlobalUnicaseKey.BackColor = Color.Transparent;
			this.labelXGlobalUnicaseKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXGlobalUnicaseKey.Location = new Point(12, 91);
			this.labelXGlobalUnicaseKey.Name = "labelXGlobalUnicaseKey";
			this.labelXGlobalUnicaseKey.Size = new Size(248, 23);
			this.labelXGlobalUnicaseKey.TabIndex = 22;
			this.labelXGlobalUnicaseKey.Text = "Global Unicase Key (HLS-GCM-Keys) (Hex)";
			this.comboBoxExAccessLevel.DisplayMember = "Text";
			this.comboBoxExAccessLevel.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxExAccessLevel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxExAccessLevel.FormattingEnabled = true;
			this.comboBoxExAccessLevel.ItemHeight = 17;
			this.comboBoxExAccessLevel.Location = new Point(115, 33);
			this.comboBoxExAccessLevel.Name = "comboBoxExAccessLevel";
			this.comboBoxExAccessLevel.Size = new Size(55, 23);
			this.comboBoxExAccessLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxExAccessLevel.TabIndex = 21;
			this.comboBoxExAccessLevel.SelectedIndexChanged += new EventHandler(this.comboBoxExAccessLevel_SelectedIndexChanged);
			this.comboBoxExSecurityPolicy.DisplayMember = "Text";
			this.comboBoxExSecurityPolicy.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxExSecurityPolicy.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxExSecurityPolicy.FormattingEnabled = true;
			this.comboBoxExSecurityPolicy.ItemHeight = 17;
			this.comboBoxExSecurityPolicy.Location = new Point(115, 4);
			this.comboBoxExSecurityPolicy.Name = "comboBoxExSecurityPolicy";
			this.comboBoxExSecurityPolicy.Size = new Size(151, 23);
			this.comboBoxExSecurityPolicy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxExSecurityPolicy.TabIndex = 20;
			this.comboBoxExSecurityPolicy.SelectedIndexChanged += new EventHandler(this.comboBoxExSecurityPolicy_SelectedIndexChanged);
			this.labelXAccessLevel.BackColor = Color.Transparent;
			this.labelXAccessLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXAccessLevel.Location = new Point(12, 33);
			this.labelXAccessLevel.Name = "labelXAccessLevel";
			this.labelXAccessLevel.Size = new Size(97, 23);
			this.labelXAccessLevel.TabIndex = 18;
			this.labelXAccessLevel.Text = "Access Level";
			this.labelXSecurityPolicy.BackColor = Color.Transparent;
			this.labelXSecurityPolicy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXSecurityPolicy.Location = new Point(12, 4);
			this.labelXSecurityPolicy.Name = "labelXSecurityPolicy";
			this.labelXSecurityPolicy.Size = new Size(97, 23);
			this.labelXSecurityPolicy.TabIndex = 17;
			this.labelXSecurityPolicy.Text = "Security Policy";
			this.tabItemDLMS.AttachedControl = this.tabControlPanel2;
			this.tabItemDLMS.Name = "tabItemDLMS";
			this.tabItemDLMS.Text = "DLMS";
			this.barCycleOperation.AccessibleDescription = "DotNetBar Bar (barCycleOperation)";
			this.barCycleOperation.AccessibleName = "DotNetBar Bar";
			this.barCycleOperation.AccessibleRole = AccessibleRole.ToolBar;
			this.barCycleOperation.AntiAlias = true;
			this.barCycleOperation.Dock = DockStyle.Top;
			this.barCycleOperation.Font = new Font("微软雅黑", 9f);
			this.barCycleOperation.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
			this.barCycleOperation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				this.labelItem1,
				this.switchButtonItemCycle,
				this.labelItemTimesDelay,
				this.textBoxItemTimesDelay,
				this.labelItemCycleTimes,
				this.textBoxItemTotalTimes,
				this.labelItemCurrent,
				this.textBoxItemCurrent,
				this.labelItemFailed,
				this.textBoxItemFailed,
				this.labelItemSuccessRatio,
				this.textBoxItemSuccessRatio,
				this.labelItemUnit,
				this.circularProgressItemMeter
			});
			this.barCycleOperation.Location = new Point(0, 33);
			this.barCycleOperation.Name = "barCycleOperation";
			this.barCycleOperation.Size = new Size(966, 27);
			this.barCycleOperation.Stretch = true;
			this.barCycleOperation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barCycleOperation.TabIndex = 7;
			this.barCycleOperation.TabStop = false;
			this.barCycleOperation.Text = "bar1";
			this.labelItem1.BeginGroup = true;
			this.labelItem1.Name = "labelItem1";
			this.switchButtonItemCycle.Name = "switchButtonItemCycle";
			this.switchButtonItemCycle.Text = "Cycle switch";
			this.labelItemTimesDelay.Name = "labelItemTimesDelay";
			this.labelItemTimesDelay.Text = "Times delay";
			this.textBoxItemTimesDelay.Name = "textBoxItemTimesDelay";
			this.textBoxItemTimesDelay.Text = "5000";
			this.textBoxItemTimesDelay.TextBoxWidth = 50;
			this.textBoxItemTimesDelay.WatermarkColor = SystemColors.GrayText;
			this.labelItemCycleTimes.Name = "labelItemCycleTimes";
			this.labelItemCycleTimes.Text = "Total times";
			this.textBoxItemTotalTimes.MaxLength = 6;
			this.textBoxItemTotalTimes.Name = "textBoxItemTotalTimes";
			this.textBoxItemTotalTimes.Text = "10";
			this.textBoxItemTotalTimes.TextBoxWidth = 50;
			this.textBoxItemTotalTimes.WatermarkColor = SystemColors.GrayText;
			this.textBoxItemTotalTimes.KeyPress += new KeyPressEventHandler(this.textBoxItemTotalTimes_KeyPress);
			this.labelItemCurrent.BeginGroup = true;
			this.labelItemCurrent.Name = "labelItemCurrent";
			this.labelItemCurrent.Text = "Current";
			this.textBoxItemCurrent.Name = "textBoxItemCurrent";
			this.textBoxItemCurrent.Text = "0";
			this.textBoxItemCurrent.TextBoxWidth = 50;
			this.textBoxItemCurrent.WatermarkColor = SystemColors.GrayText;
			this.labelItemFailed.Name = "labelItemFailed";
			this.labelItemFailed.Text = "Failed";
			this.textBoxItemFailed.Name = "textBoxItemFailed";
			this.textBoxItemFailed.Text = "0";
			this.textBoxItemFailed.TextBoxWidth = 50;
			this.textBoxItemFailed.WatermarkColor = SystemColors.GrayText;
			this.labelItemSuccessRatio.BeginGroup = true;
			this.labelItemSuccessRatio.Name = "labelItemSuccessRatio";
			this.labelItemSuccessRatio.Text = "Success Ratio";
			this.textBoxItemSuccessRatio.Name = "textBoxItemSuccessRatio";
			this.textBoxItemSuccessRatio.Text = "0";
			this.textBoxItemSuccessRatio.TextBoxWidth = 50;
			this.textBoxItemSuccessRatio.WatermarkColor = SystemColors.GrayText;
			this.labelItemUnit.Name = "labelItemUnit";
			this.labelItemUnit.Text = "%";
			this.circularProgressItemMeter.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.circularProgressItemMeter.Name = "circularProgressItemMeter";
			this.circularProgressItemMeter.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
			this.circularProgressItemMeter.ProgressColor = Color.SeaGreen;
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.copyToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(107, 26);
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new Size(106, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
			this.panelExButtom.CanvasColor = SystemColors.Control;
			this.panelExButtom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelExButtom.Controls.Add(this.newListViewCommLog);
			this.panelExButtom.DisabledBackColor = Color.Empty;
			this.panelExButtom.Dock = DockStyle.Fill;
			this.panelExButtom.Location = new Point(0, 270);
			this.panelExButtom.Name = "panelExButtom";
			this.panelExButtom.Size = new Size(966, 315);
			this.panelExButtom.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.panelExButtom.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelExButtom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelExButtom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelExButtom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelExButtom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelExButtom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.panelExButtom.Style.GradientAngle = 90;
			this.panelExButtom.TabIndex = 9;
			this.newListViewCommLog.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4
			});
			this.newListViewCommLog.ContextMenuStrip = this.contextMenuStrip1;
			this.newListViewCommLog.Dock = DockStyle.Fill;
			this.newListViewCommLog.FullRowSelect = true;
			this.newListViewCommLog.GridLines = true;
			this.newListViewCommLog.Location = new Point(0, 0);
			this.newListViewCommLog.Name = "newListViewCommLog";
			this.newListViewCommLog.Size = new Size(966, 315);
			this.newListViewCommLog.TabIndex = 8;
			this.newListViewCommLog.UseCompatibleStateImageBehavior = false;
			this.newListViewCommLog.View = System.Windows.Forms.View.Details;
			this.columnHeader1.Text = "No.";
			this.columnHeader1.Width = 40;
			this.columnHeader2.Text = "Time";
			this.columnHeader2.Width = 150;
			this.columnHeader3.Text = "Action";
			this.columnHeader3.Width = 50;
			this.columnHeader4.Text = "Log";
			this.columnHeader4.Width = 1000;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(966, 585);
			base.Controls.Add(this.panelExButtom);
			base.Controls.Add(this.tabControlPortSettings);
			base.Controls.Add(this.barCycleOperation);
			base.Controls.Add(this.barMain);
			this.DoubleBuffered = true;
			base.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FormProtocolTest";
			this.Text = "Protocol Test";
			base.WindowState = FormWindowState.Maximized;
			base.FormClosing += new FormClosingEventHandler(this.FormProtocolTest_FormClosing);
			((ISupportInitialize)this.barMain).EndInit();
			((ISupportInitialize)this.tabControlPortSettings).EndInit();
			this.tabControlPortSettings.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			this.tabControlPanel2.ResumeLayout(false);
			((ISupportInitialize)this.barCycleOperation).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.panelExButtom.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
