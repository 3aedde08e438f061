/*
 * Sends text to a printer port, LPT1 unless the constructor names another, in one of two ways.
 * PrintLine opens the port with CreateFile and writes one line through a FileStream on that
 * handle. PrintFile writes the text to a file in the application folder and copies that file onto
 * the port. Both return an empty string when done, and PrintLine returns an error text when the
 * port cannot be opened.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Zendator.LMS.UI
{
    public class Printer
    {
        private const int OPEN_EXISTING = 3;
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        [DllImport("Shell32.dll ", EntryPoint = "ShellExecute ")]
        public static extern IntPtr ShellExecute(
            IntPtr hwnd,
            string lpOperation,
            string lpFile,
            string lpParameters,
            string lpDirectory,
            int nShowCmd); 
        private string prnPort = "LPT1";
        public Printer()
        { 
        }
        public Printer(string prnPort)
        { 
            this.prnPort = prnPort;
        }
        public string PrintLine(string str)
        {
            // Opens the existing port for writing only, with share mode 0 for exclusive use.
            IntPtr filesicon = CreateFile(prnPort, 0x40000000 /*GENERIC_WRITE*/, 0, 0, OPEN_EXISTING, 0, 0);
            if(filesicon.ToInt32()==-1)
            {
                return "打开端口"+prnPort+"失败";
            }
            // The FileStream takes over the raw handle, and closing the writer below closes it as
            // well.
            FileStream fs = new FileStream(filesicon, FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
            // Encoding.Default writes the line in the machine's default code page, and WriteLine
            // appends the line terminator.
            sw.WriteLine(str);
            sw.Close();
            fs.Close();
            return "";
        }
        public string PrintFile(string str)
        {

            string path = System.Windows.Forms.Application.StartupPath;
            // Deleting first matters because OpenWrite does not truncate, so a shorter new text
            // would otherwise leave old bytes at the end.
            if (System.IO.File.Exists(path + "\\print2.ext"))
            {
                System.IO.File.Delete(path + "\\print2.ext");
            }
            string strfile = path + "\\print2.ext"; 
            FileInfo info = new FileInfo(strfile);
            using (FileStream stream = info.OpenWrite())
            {
                StreamWriter writer = new StreamWriter(stream, System.Text.Encoding.Default);
                writer.Write(str);
                writer.Flush();
                writer.Close();
            }
            try
            {
                // Copying the file onto the port name sends its bytes to the device. Errors are
                // shown in a message box rather than returned, so the method still returns an
                // empty string.
                System.IO.File.Copy(strfile, prnPort);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
            return "";
        }
    }
}
