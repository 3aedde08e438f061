/*
 * Wraps a Win32 file or device handle, opened by path through kernel32 CreateFile, then sends text
 * or raw bytes to it with WriteFile and releases it with CloseHandle. Open must run before either
 * Write, because both use the integer handle it stores, and Close ends the session.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    public class Driver
    {
        private String filepath;
        /// <summary>
        /// Holds the Win32 handle as an int. It stays 0 until Open runs and becomes -1 when
        /// CreateFile fails.
        /// </summary>
        private int iHandle;
        /// 文件访问
        /// 常见值：
        /// GENERIC_READ = unchecked((int) 0x80000000);
        /// GENERIC_WRITE = 0x40000000
        private struct OVERLAPPED   
           {   
             IntPtr Internal;   
             IntPtr InternalHigh;   
              int       
                Offset;   
             int OffSetHigh;   
             IntPtr hEvent;   
         }   

    
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        private static extern bool CloseHandle(int hObject);

       
        [DllImport("kernel32.dll", EntryPoint = "CreateFile")]
        private static extern int CreateFile(string lpFilename, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

  
        [DllImport("kernel32.dll", EntryPoint = "WriteFile")]
        private static extern bool WriteFile(int hFile, byte[] lBuffer, int nNumberOfBytesToWrite, out int lpNumbersOfBytesWritten, out OVERLAPPED lpOverlapped);

        public Driver(string path)
        {
            filepath = path;

        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
          
            return CloseHandle(iHandle);
        }

        public bool Open()
        {
            // Share mode 0 asks for exclusive access. Disposition 3 is the value Printer names
            // OPEN_EXISTING, so the path must already exist. The access value 3 is passed as
            // given.
            iHandle = CreateFile(filepath, 3, 0, 0, 3, 0, 0);
            // CreateFile reports failure as -1, so any other value counts as an open handle.
            return iHandle != -1;
        }
 
        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="Mystring">需要发送的数据</param>
        /// <returns></returns>
        public bool Write(string Mystring)
        {
            // Rejects the write when the last Open returned -1.
            if (this.iHandle == -1)
            {
                throw new Exception("端口未打开！");
            }
            int n;
            OVERLAPPED lpOverlapped;
           // Encoding.Default turns the text into bytes in the machine's default code page, so
           // non-ASCII characters depend on the system locale.
           Byte[] data= Encoding.Default.GetBytes(Mystring);
            // Returns WriteFile's success flag. The byte count and the OVERLAPPED output are
            // discarded.
            return WriteFile(this.iHandle, data, data.Length, out n, out lpOverlapped);
        }

        /// <summary>
        ///写数据
        /// </summary>
        /// <param name="barray"></param>
        /// <returns></returns>
        public bool Write(byte[] barray)
        {
            if (iHandle == -1)
            {
                throw new Exception("端口未打开！");
            }

            int n;
            OVERLAPPED lpOverlapped;
            // Sends the whole array as given. A null array throws on Length before any native
            // call.
            return WriteFile(iHandle, barray, barray.Length, out n, out lpOverlapped);

        }

       
    }


  
}
