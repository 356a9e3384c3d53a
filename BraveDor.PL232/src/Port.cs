/*
 * Wraps a serial port in a request and reply exchange. A request opens the port if needed, writes
 * the bytes whole or in blocks, may switch the baud rate, and then blocks until the subclass's
 * ReceivedEnd reports a complete reply or a wait times out. Incoming bytes arrive on the serial
 * port's event thread, go into a shared receive buffer, and are checked by ReceivedEnd; the
 * handler then signals an event that ReadPort waits on. Status text and traffic go out through
 * MessageReceived, and open, write, read and timeout failures are stored in ErrorMsg instead of
 * being thrown.
 */
namespace BraveDor.PL232
{
	using BraveDor.Common;
	using BraveDor.Common.DeviceSettings;
	using static BraveDor.Common.Helper;
	using System;
	using System.Collections.Generic;
	using System.IO.Ports;
	using System.Threading;

	public abstract class Port
	{
		private readonly SerialPort mrPort = new SerialPort();

		/// <summary>
		/// Starts signaled. ReadPort resets it before each wait and PortDataReceived sets it after
		/// each chunk, so a wait ends when any data arrives or the timeout passes.
		/// </summary>
		private readonly ManualResetEvent mrReceiveEvent = new ManualResetEvent(true);

		/// <summary>
		/// Set by the receive handler from ReceivedEnd and cleared by WritePort before each
		/// request.
		/// </summary>
		private bool mEndReceived;

		private PortSettings mCurrentPortSetting = new PortSettings("COM1");

		/// <summary>
		/// A value of -1 writes the whole request in one call; any other value splits it into
		/// chunks of that size.
		/// </summary>
		private int mBlockSize = 16;

		private ErrorMessage mErrorMessage;

		private string mStartString = string.Empty;

		private string mEndString = string.Empty;

		/// <summary>
		/// Filled on the serial event thread and read by the caller once ReadPort returns. It is
		/// passed by ref so that ReceivedEnd can trim or replace it.
		/// </summary>
		private List<byte> mReceiveBuffer = new List<byte>();

		protected Port()
		{
			this.mrPort = new SerialPort();
			this.mrPort.DataReceived += new SerialDataReceivedEventHandler(this.PortDataReceived);
		}

		~Port()
		{
			// Closes the port when the object is finalized, if it is still open.
			this.Close();
		}

		public event MessageEventHandler MessageReceived;

		public PortSettings CurrentPortSetting
		{
			get
			{
				return this.mCurrentPortSetting;
			}

			set
			{
				this.mCurrentPortSetting = value;
			}
		}

		public int BlockSize
		{
			get
			{
				return this.mBlockSize;
			}

			set
			{
				this.mBlockSize = value;
			}
		}

		public ErrorMessage ErrorMsg
		{
			get
			{
				return this.mErrorMessage;
			}
		}

		public string StartString
		{
			get
			{
				return this.mStartString;
			}

			set
			{
				this.mStartString = value;
			}
		}

		public string EndString
		{
			get
			{
				return this.mEndString;
			}

			set
			{
				this.mEndString = value;
			}
		}

		public bool IsOpen
		{
			get
			{
				return this.mrPort.IsOpen;
			}
		}

		public Parity SwitchParity
		{
			set
			{
				this.mrPort.Parity = value;
			}
		}

		public int SwitchDataBits
		{
			set
			{
				this.mrPort.DataBits = value;
			}
		}

		public void Open()
		{
			if (!this.mrPort.IsOpen)
			{
				try
				{
				// Each open reconfigures the port as 8N1 from CurrentPortSetting. Values set
				// earlier through SwitchParity or SwitchDataBits are therefore overwritten, and
				// they only last while the port stays open.
				this.SetPort(Parity.None, 8, StopBits.One);
				this.mrPort.Open();
				// Waits half a second, then discards anything the line produced while opening.
				Thread.Sleep(500);
				this.mrPort.DiscardInBuffer();
				this.mrPort.DiscardOutBuffer();
				this.SendCustomMessage(CustomMessage.SM, string.Format("Port({0}) opened", this.mrPort.PortName));
				}
				catch (Exception)
				{
				this.mErrorMessage = ErrorMessage.OpenError;
				this.SendCustomMessage(CustomMessage.Error, "Open port error");
				}
			}
		}

		public void Close()
		{
			if (this.mrPort.IsOpen)
			{
				this.mrPort.DiscardInBuffer();
				this.mrPort.DiscardOutBuffer();
				this.mrPort.Close();
				this.SendCustomMessage(CustomMessage.SM, string.Format("Port({0}) closed", this.mrPort.PortName));
			}
		}

		public byte[] Request(byte[] pBytes, char pChangeoverBaudRate = ' ')
		{
			return this.Request(pBytes, true, pChangeoverBaudRate);
		}

		public byte[] Request(byte[] pBytes, bool pResponse, char pChangeoverBaudRate = ' ')
		{
			byte[] returnBytes = new byte[0];
			this.Open();
			if (this.mrPort.IsOpen)
			{
				List<byte> byteList = new List<byte>();
				byteList.AddRange(pBytes);
				Thread.Sleep(this.CurrentPortSetting.DelaySend);
				this.WritePort(byteList);
				if (pResponse)
				{
					// A space keeps the current rate. Any other character is converted and applied
					// after the write but before reading, so the reply is read at the new rate
					// until the port is reopened.
					if (pChangeoverBaudRate != ' ')
					{
						int nBaudRate = GetChangeBaudrate(pChangeoverBaudRate);
						this.SendCustomMessage(CustomMessage.SM, string.Format("Baud Rate: {0}", nBaudRate));
						Thread.Sleep(this.CurrentPortSetting.DelayChangeBaudrate);
						this.mrPort.BaudRate = nBaudRate;
					}

					if (ReadPort())
					{
						returnBytes = this.mReceiveBuffer.ToArray();
						Log.Output("<R>", returnBytes);
					}
					else
					{
						this.SendCustomMessage(CustomMessage.Error, "Over time");
					}
				}
				else
				{
					// No reply is expected, so the method only pauses briefly before returning an
					// empty array.
					Thread.Sleep(200);
				}
			}

			return returnBytes;
		}

		/// <summary>
		/// Reads one more reply without writing anything and without opening the port.
		/// </summary>
		public byte[] Response()
		{
			byte[] returnBytes = new byte[0];
			if (this.mrPort.IsOpen)
			{
				this.mReceiveBuffer.Clear();
				if (ReadPort())
				{
					returnBytes = this.mReceiveBuffer.ToArray();
					Log.Output("<R>", returnBytes);
				}
				else
				{
					this.SendCustomMessage(CustomMessage.Error, "Over time");
				}
			}

			return returnBytes;
		}

		protected abstract bool ReceivedEnd(ref List<byte> pByteList);

		protected virtual void SetPort(Parity pParity, int pDataBits, StopBits pStopBits)
		{
			this.mrPort.PortName = this.mCurrentPortSetting.PortName;
			this.mrPort.BaudRate = this.mCurrentPortSetting.Baudrate;
			this.mrPort.Parity = pParity;
			this.mrPort.DataBits = pDataBits;
			this.mrPort.StopBits = pStopBits;
			this.mrPort.DtrEnable = true;
			this.mrPort.RtsEnable = true;
			this.mrPort.ParityReplace = 0;
			this.mErrorMessage = ErrorMessage.None;
			this.SendCustomMessage(CustomMessage.SM, string.Format("Baud Rate: {0} StopBits: {1} Parity: {2} DataBits: {3}", new object[] { this.mrPort.BaudRate, this.mrPort.StopBits, this.mrPort.Parity, this.mrPort.DataBits }));
		}

		/// <summary>
		/// Handlers run synchronously on the raising thread, which is the serial event thread for
		/// received-data messages.
		/// </summary>
		protected void SendCustomMessage(CustomMessage pType, string pMessage)
		{
			if (this.MessageReceived != null)
			{
				this.MessageReceived(pType, pMessage);
			}
		}

		/// <summary>
		/// Converts the digit character to a count and doubles 300 that many times. For example,
		/// '5' gives 5 doublings, so 300 becomes 9600. Characters below '0' give a negative count
		/// and leave 300.
		/// </summary>
		private static int GetChangeBaudrate(char pZ)
		{
			int nBaudRate = 300;
			int nShift = pZ - 48;
			for (int i = 0; i < nShift; i++)
			{
				nBaudRate *= 2;
			}

			return nBaudRate;
		}

		private void WritePort(List<byte> pByteList)
		{
			if (this.mrPort.IsOpen)
			{
				this.mrPort.DiscardOutBuffer();
				this.mrPort.DiscardInBuffer();
				this.mErrorMessage = ErrorMessage.None;
				this.mReceiveBuffer.Clear();
				this.mEndReceived = false;
				if (this.mBlockSize == -1)
				{
					this.mrPort.Write(pByteList.ToArray(), 0, pByteList.Count);
				}
				else
				{
					int nCount;
					// Ceiling division. With 40 bytes and a block size of 16, 40 % 16 is 8, so
					// there are 3 chunks, and the last one is 40 - 32 = 8 bytes long.
					if (pByteList.Count % this.mBlockSize == 0)
					{
						nCount = pByteList.Count / this.mBlockSize;
					}
					else
					{
						nCount = (pByteList.Count / this.mBlockSize) + 1;
					}

					for (int i = 0; i < nCount; i++)
					{
						int nlength = this.mBlockSize;
						if (((i + 1) * this.mBlockSize) > pByteList.Count)
						{
							nlength = pByteList.Count - (this.mBlockSize * i);
						}

						List<byte> part = pByteList.GetRange(this.mBlockSize * i, nlength);

						try
						{
							this.mrPort.Write(part.ToArray(), 0, part.Count);
							this.SendCustomMessage(CustomMessage.Send, BitConverter.ToString(part.ToArray()).Replace("-", " "));
						}
						catch (Exception)
						{
							// The failure is recorded and the loop goes on with the remaining
							// chunks.
							this.mErrorMessage = ErrorMessage.WriteError;
						}
					}
				}

				Log.Output("<W>", pByteList.ToArray());
				this.SendCustomMessage(CustomMessage.SendAscii, System.Text.Encoding.ASCII.GetString(pByteList.ToArray()));
			}
		}

		/// <summary>
		/// Each pass waits up to OvertTime for the next chunk. The timeout therefore counts from
		/// the last data received, not from the start, and the loop ends once the end is seen or a
		/// wait expires.
		/// </summary>
		private bool ReadPort()
		{
			bool hasWaitSignal;
			do
			{
				this.mrReceiveEvent.Reset();
				bool bResetEvent = this.mrReceiveEvent.WaitOne(this.mCurrentPortSetting.OvertTime, false);
				hasWaitSignal = (!this.mEndReceived) && bResetEvent;
			}
			while (hasWaitSignal);

			if (!this.mEndReceived)
			{
				this.mErrorMessage = ErrorMessage.OverTime;
			}

			return this.mEndReceived;
		}

		private void PortDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// Only character events are handled; end-of-file notifications are ignored.
			if (e.EventType == SerialData.Chars)
			{
				try
				{
				int nCount = this.mrPort.BytesToRead;
				byte[] bytes = new byte[nCount];
				this.mrPort.Read(bytes, 0, nCount);
				this.SendCustomMessage(CustomMessage.Received, BitConverter.ToString(bytes).Replace("-", " "));
				this.mReceiveBuffer.AddRange(bytes);
				// The subclass decides whether the accumulated bytes form a complete reply.
				this.mEndReceived = this.ReceivedEnd(ref this.mReceiveBuffer);
				if (this.mEndReceived)
				{
					this.SendCustomMessage(CustomMessage.ReceivedAscii, System.Text.Encoding.ASCII.GetString(this.mReceiveBuffer.ToArray()));
				}

				// Signaled after every chunk, complete or not, so that ReadPort rechecks
				// mEndReceived.
				this.mrReceiveEvent.Set();
				}
				catch (Exception)
				{
				// On failure the event is not set, so ReadPort waits until its timeout.
				this.mErrorMessage = ErrorMessage.ReadError;
				}
			}
		}
	}
}
