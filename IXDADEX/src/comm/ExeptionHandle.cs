/*
 * Appends an exception's time, stack trace, message, source and failing method name to a per-day
 * text file in a Log folder beside the executable, then shows the message in an error dialog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;



namespace IXDADEX.comm
{
    public static class ExeptionHandle
    {
        public static void CathException(Exception ex)
        {
            string newDirectory = Application.StartupPath + "\\Log";//在程序所在目录下创建一个Log文件夹
            if (!Directory.Exists(newDirectory))//如果该目录不存在
            {
                Directory.CreateDirectory(newDirectory);//创建目录
            }
            string fileName = DateTime.Now.ToString("yyyy-MM-dd") + ".txt";//建立以系统当前时间(年-月-日)命名的txt文件
            string filePath = newDirectory + "\\" + fileName;//路径对应于系统当前时间(年-月-日命名的文件)

            // Append mode lets every exception logged on the same day build up in one file, while
            // a new day's date starts a new file.
            StreamWriter sw = new StreamWriter(filePath, true);//文件目录，是否添加

            // A sortable local timestamp such as 2024-01-05 14:03:07.
            string time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            StringBuilder stb = new StringBuilder();
            stb.Append(time);//时间
            stb.AppendLine();
            stb.Append(Convert.ToString(ex.StackTrace).Trim());
            stb.AppendLine();
            stb.AppendLine(ex.Message);
            stb.AppendLine();
            stb.AppendLine(ex.Source);
            stb.AppendLine();
            stb.Append(ex.TargetSite != null ? ex.TargetSite.Name : "");
            stb.AppendLine();
            // Trim strips the builder's trailing blank lines, so the single WriteLine after it is
            // what separates one entry from the next.
            sw.Write(stb.ToString().Trim());//向文本文件写入数据
            sw.WriteLine();
            sw.Close();

            // The dialog appears only after the writer is closed, so the entry is already on disk
            // while the modal box waits.
            MessageBox.Show(ex.Message.Trim(), "系统错误提示");
        }
    }
}
