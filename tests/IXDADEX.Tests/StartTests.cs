/*
 * Starts the program through the Ui base class and checks the registry trial check that runs
 * before the main window. The first test clicks every menu leaf and closes each window that opens.
 * The second writes an old value and a malformed value to the soft entry and checks that each
 * start only shows a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDADEX.comm;
using Microsoft.Win32;
using Xunit;

namespace IXDADEX.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void The_trial_check_passes_the_user_is_signed_in_and_the_menu_reaches_every_screen()
        {
            List<Type> opened = new List<Type>();
            Action<Form> close = form => { opened.Add(form.GetType()); form.Close(); };
            Start(main =>
            {
                Assert.IsType<fmMain>(main);
                Assert.Equal(Environment.UserName, Common.SessionUser.UserName);
                // A top item with a drop-down contributes its sub-items, and any other top item
                // contributes itself. Five windows open, in menu order.
                foreach (ToolStripMenuItem item in main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.HasDropDownItems ? i.DropDownItems.Cast<ToolStripMenuItem>() : new[] { i }))
                {
                    item.PerformClick();
                }
                main.Close();
            }, close, close, close, close, close);
            Assert.Equal(new[] { typeof(mod.fmModel), typeof(acr.fmCreateByModel), typeof(ass.fmAssembly), typeof(material.fmUploadExcel), typeof(material.fmUploadExcel) }, opened);
            Assert.Empty(Messages);
        }

        [Fact]
        public void An_expired_or_tampered_trial_is_refused_and_no_window_opens()
        {
            // The trial passes with the entry as it stands, and the finally block puts that value
            // back afterwards.
            Assert.True(Program.PassTrial());
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\zentarex", true))
            {
                object soft = key.GetValue("soft");
                try
                {
                    // A time stamp 31 days old gives Reg.ErrString. A value that is not a time
                    // stamp gives the message about tampered registry data.
                    key.SetValue("soft", Reg.Md5Encrypt_A(DateTime.Now.AddDays(-31).ToString("yyyyMMddHHmmss")));
                    Start();
                    key.SetValue("soft", Reg.Md5Encrypt_A("2000"));
                    Start();
                }
                finally
                {
                    key.SetValue("soft", soft);
                }
            }
            Assert.Equal(Reg.ErrString, Messages[0]);
            Assert.StartsWith("对不起，系统检测到注册表信息被恶意修改", Messages[1]);
            Assert.Equal(2, Messages.Count);
        }
    }
}
