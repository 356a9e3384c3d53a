/*
 * Copies files between the PC and a device reached through the Windows CE Remote API in rapi.dll,
 * and creates folders, deletes files and checks that files exist on that device. Each public
 * method opens its own session with InitDevice, which waits up to 3000 ms for the connection, and
 * ends it with CeRapiUninit before returning on its normal paths. No state is kept between calls,
 * so the methods can be called in any order. Connection timeouts are reported through return
 * codes, while some copy failures are reported by throwing.
 */
namespace BraveDor.UI.Support
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Threading;
    using Microsoft.Win32.SafeHandles;

    public class PCSyncPDA
    {
        /// <summary>
        /// 0xbb8 is 3000. InitDevice treats the value it is given as milliseconds, and every caller
        /// passes the same 0xbb8 literal.
        /// </summary>
        private const int TimeOut = 0xbb8;

        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeCloseHandle(IntPtr hObject);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeCopyFile(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        private static extern bool CeCreateDirectory(string lpPathName, int lpSecurityAttributes);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        private static extern IntPtr CeCreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern bool CeDeleteFile(string fileName);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeFindFirstFile(string lpFileName, ref CeFindData lpFindFileData);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeGetFileSize(int hFile, int lpOverlapped);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeRapiGetError();
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeRapiInit();
        [DllImport("rapi.dll")]
        private static extern uint CeRapiInitEx(ref Rapiinit pRapiInit);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeRapiUninit();
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeReadFile(int hFile, byte[] lpBuffer, int lpOverlapped, out int laji, int gouride);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeReadFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, int lpOverlapped);
        [DllImport("rapi.dll", CharSet=CharSet.Unicode)]
        private static extern int CeWriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfbytesToWrite, ref int lpNumberOfbytesWritten, int lpOverlapped);

        [DllImport("kernel32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        private static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
        [DllImport("kernel32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        private static extern bool WriteFile(SafeFileHandle lpFileName, byte[] lpBuffer, int nNumberOfbytesToWrite, ref int lpNumberOfbytesWritten, int lpOverlapped);

        /// <summary>
        /// Returns false only when the device does not answer within 3000 ms. Otherwise it replaces
        /// the remote file, copies the local file in chunks of 4096 bytes and returns true, or
        /// throws when the remote file cannot be created or written.
        /// </summary>
        public bool CopyFileToPDA(string localFileName, string remoteFileName)
        {
            int bytesRead;
            byte[] buffer = new byte[0x1000];
            int numberOfbytesWritten = 0;
            int totalRead = 0;
            if (this.InitDevice(0xbb8))
            {
                CeFindData data = new CeFindData();
                // A remote file that is already there is deleted first, so the file created next
                // starts empty.
                if (CeFindFirstFile(remoteFileName, ref data) != -1)
                {
                    CeDeleteFile(remoteFileName);
                }
                IntPtr hFile = CeCreateFile(remoteFileName, 0x40000000, 0, 0, 1, 0x80, 0);
                // A handle of -1 is the invalid-handle value the create call returns on failure.
                if (hFile.ToInt32() == -1)
                {
                    CeRapiUninit();
                    throw new Exception("创建文件失败！");
                }
                FileStream stream;
                // If the local file cannot be opened, the remote file just created is closed and
                // removed and the session is ended before the exception is rethrown.
                try
                {
                    stream = new FileStream(localFileName, FileMode.Open, FileAccess.Read);
                }
                catch
                {
                    CeCloseHandle(hFile);
                    CeDeleteFile(remoteFileName);
                    CeRapiUninit();
                    throw;
                }
                // This first read starts at offset totalRead, which is 0 here. Later reads always fill
                // the buffer from offset 0.
                bytesRead = stream.Read(buffer, totalRead, buffer.Length);
                while (bytesRead > 0)
                {
                    totalRead += bytesRead;
                    // Each write uses exactly bytesRead bytes, so only the final chunk is short: a
                    // 10,000-byte file goes out as 4096, 4096 and 1808 bytes.
                    if (!Convert.ToBoolean(CeWriteFile(hFile, buffer, bytesRead, ref numberOfbytesWritten, 0)))
                    {
                        CeCloseHandle(hFile);
                        throw new Exception("写远程文件失败！");
                    }
                    try
                    {
                        bytesRead = stream.Read(buffer, 0, buffer.Length);
                    }
                    catch (Exception)
                    {
                        // A local read error ends the loop the same way end of stream does, so the
                        // method still closes both files and returns true.
                        bytesRead = 0;
                    }
                }
                stream.Close();
                CeCloseHandle(hFile);
                // A failed remote write throws before this, and leaves RAPI initialised.
                CeRapiUninit();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 1 after a full copy, 0 when the device does not answer or an exception is thrown
        /// while copying, and -1 when the remote file cannot be opened.
        /// </summary>
        public int CopyFileToPC(string remoteFileName, string localFileName)
        {
            int result;
            if (!this.InitDevice(0xbb8))
            {
                return 0;
            }
            IntPtr hFile = CeCreateFile(remoteFileName, 0x80000000, 0, 0, 3, 0x80, 0);
            if (hFile.ToInt32() == -1)
            {
                CeRapiUninit();
                return -1;
            }
            try
            {
                FileStream stream = new FileStream(localFileName, FileMode.Create);
                CeGetFileSize(hFile.ToInt32(), 0);
                byte[] buffer = new byte[0x61ae0];
                int nNumberOfBytesToRead = 0x61ae0;
                // The loop runs while each read fills the whole 400,096-byte buffer. A
                // 1,000,000-byte file is read as 400,096, 400,096 and 199,808 bytes, and the short
                // read ends the loop. For a file that is an exact multiple of the buffer size, the
                // last read returns 0 and writes nothing.
                while (nNumberOfBytesToRead == 0x61ae0)
                {
                    CeReadFile(hFile.ToInt32(), buffer, 0x61ae0, out nNumberOfBytesToRead, 0);
                    stream.Write(buffer, 0, nNumberOfBytesToRead);
                }
                CeCloseHandle(hFile);
                stream.Close();
                CeRapiUninit();
                result = 1;
            }
            catch
            {
                CeCloseHandle(hFile);
                CeRapiUninit();
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Creates every folder on the directory part of a device path, one level at a time. The
        /// final segment is treated as a file name and is not created.
        /// </summary>
        public void CreateDirectory(string pPathName)
        {
            if (this.InitDevice(0xbb8))
            {
                pPathName = Path.GetDirectoryName(pPathName);
                // Example: "\Storage\Data\a.txt" gives "\Storage\Data", which splits into "",
                // "Storage" and "Data". Element 0 is skipped because it is the empty text before
                // the leading backslash, so the code creates "\Storage" and then "\Storage\Data".
                // A path without a leading backslash loses its first folder this way.
                string[] folders = pPathName.Split(new char[] { '\\' });
                if (folders.Length > 1)
                {
                    string pathName = string.Empty;
                    for (int i = 1; i < folders.Length; i++)
                    {
                        pathName = pathName + @"\" + folders[i];
                        // The result is ignored, so a folder that already exists does not stop the
                        // walk down to deeper levels.
                        CeCreateDirectory(pathName, 0);
                    }
                }
                CeRapiUninit();
            }
        }

        /// <summary>
        /// Returns 1 when the file was deleted or was not there, 0 when the delete call fails, and
        /// -1 when the device does not answer.
        /// </summary>
        public int DeleteFile(string fileName)
        {
            if (this.InitDevice(0xbb8))
            {
                CeFindData data = new CeFindData();
                if (CeFindFirstFile(fileName, ref data) != -1)
                {
                    bool deleted = CeDeleteFile(fileName);
                    CeRapiUninit();
                    return (deleted ? 1 : 0);
                }
                CeRapiUninit();
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Starts the session without blocking and then waits on the event handle the library hands
        /// back, for at most nTimeout milliseconds. Returns true only if the event is signalled in
        /// time, and the caller must then end the session itself.
        /// </summary>
        private bool InitDevice(int nTimeout)
        {
            Rapiinit pRapiInit = new Rapiinit {
                cbsize = Marshal.SizeOf(typeof(Rapiinit))
            };
            CeRapiInitEx(ref pRapiInit);
            ManualResetEvent event2 = new ManualResetEvent(false) {
                SafeWaitHandle = new SafeWaitHandle(pRapiInit.heRapiInit, false)
            };
            if (event2.WaitOne(nTimeout, true))
            {
                return true;
            }
            // On timeout the session is ended here, so callers only end it themselves after a true
            // result.
            CeRapiUninit();
            return false;
        }

        /// <summary>
        /// Returns 1 when a search for the name finds an entry, 0 when it finds none, and -1 when
        /// the device does not answer.
        /// </summary>
        public int IsExistFile(string fileName)
        {
            if (this.InitDevice(0xbb8))
            {
                CeFindData data = new CeFindData();
                int findHandle = CeFindFirstFile(fileName, ref data);
                CeRapiUninit();
                if (findHandle != -1)
                {
                    return 1;
                }
                return 0;
            }
            return -1;
        }

        private void RapiUninit()
        {
            CeRapiUninit();
        }

        /// <summary>
        /// Opens and immediately closes a session, which reports whether the device answers within
        /// 3000 ms.
        /// </summary>
        public bool TryConnected()
        {
            if (this.InitDevice(0xbb8))
            {
                this.RapiUninit();
                return true;
            }
            return false;
        }

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public struct CeFindData
        {
            public int DwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME FtCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME FtLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME FtLastWriteTime;
            public int NFileSizeHigh;
            public int NFileSizeLow;
            public int DwOid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
            public string CFileName;
        }

        [StructLayout(LayoutKind.Explicit)]
        private struct Rapiinit
        {
            [FieldOffset(0)]
            public int cbsize;
            [FieldOffset(4)]
            public readonly IntPtr heRapiInit;
            [FieldOffset(8)]
            private readonly IntPtr hrRapiInit;
        }
    }
}
