using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDADEX.comm;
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
                foreach (ToolStripMenuItem item in main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.HasDropDownItems ? i.DropDownItems.Cast<ToolStripMenuItem>() : new[] { i }))
                {
                    item.PerformClick();
                }
                main.Close();
            }, close, close, close, close, close);
            Assert.Equal(new[] { typeof(mod.fmModel), typeof(acr.fmCreateByModel), typeof(ass.fmAssembly), typeof(material.fmUploadExcel), typeof(material.fmUploadExcel) }, opened);
            Assert.Empty(Messages);
        }
    }
}
