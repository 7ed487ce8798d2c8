/*
 * Starts the WinForms application and lets the main window run only after PassTrial succeeds.
 * Visual styles and text rendering are set first, then the trial check runs, then the session user
 * is filled from the operating system user name, and fmMain runs the message loop until it closes.
 * When the check fails or throws, Main returns without showing any window.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;

namespace IXDADEX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms throws if this is called after the first window has been created, so it
            // must stay before PassTrial, which can show a MessageBox.
            Application.SetCompatibleTextRenderingDefault(false);
            if (PassTrial())
            {
                // Sign-in is a service of its own; until it is there, the signed-in user is the
                // operating system's user.
                Common.SessionUser = new JalraDor.syUser();
                Common.SessionUser.UserName = Environment.UserName;
                Application.Run(new fmMain());
            }
        }

        /// <summary>
        /// 试用检查：第一次使用时写入注册信息；过期、被修改或出错时提示并返回false
        /// </summary>
        internal static bool PassTrial()
        {
            Reg reg = new Reg();
            try
            {
                // When OneUse is true, CreateReg and AddNewDir run before HasReg, so the check
                // below reads the entries just written.
                if (reg.OneUse())
                {
                    reg.CreateReg();
                    reg.AddNewDir();
                }
                if (reg.HasReg())
                {
                    return true;
                }
                // The message text comes from Reg.ErrString, and execution falls through to return
                // false.
                MessageBox.Show(Reg.ErrString, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Exceptions also end in false, so the main window does not open.
                reg.CathException(ex);
            }
            return false;
        }
    }
}
