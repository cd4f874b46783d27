/*
 * Logging abstraction with two sinks: a file that gets one timestamped line per call, and a
 * Windows Forms text box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Library
{
    public abstract class Logger
    {
        public abstract void Print(string message); //抽象方法
    }

    public class Logger_TxtFile : Logger
    {
        private string _path;
        public Logger_TxtFile(string path)
        {//用檔名/路徑_初始化
            _path = path;
        }

        public override void Print(string message)
        {
            try
            {
                System.IO.File.AppendAllText(_path, DateTime.Now.ToString() + ": " + message + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Write failures are shown in a message box rather than thrown to the caller.
                MessageBox.Show(ex.ToString());
            }
        }
    }

    public class Logger_TextBox : Logger
    {
        private System.Windows.Forms.TextBox _tb;
        public Logger_TextBox(TextBox tb)
        {//文本盒
            _tb = tb;
        }

        //覆蓋
        public override void Print(string message)
        {
            // The newline goes before each message, so the first message follows an empty line.
            _tb.AppendText(Environment.NewLine);
            _tb.AppendText(message);
        }
    }
}
