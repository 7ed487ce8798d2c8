/*
 * Main window: each menu item creates a new form and shows it modally through Open. Both Excel
 * import items open fmUploadExcel and differ only in FromSource: 1 for decoration projects and 2
 * for main materials, as the menu texts say.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;

namespace IXDADEX
{
    /// <summary>
    /// 主界面：菜单打开各功能界面
    /// </summary>
    public partial class fmMain : Form
    {
        public fmMain()
        {
            InitializeComponent();
        }

        private void miModel_Click(object sender, EventArgs e)
        {
            Open(new mod.fmModel());
        }

        private void miCreateByModel_Click(object sender, EventArgs e)
        {
            Open(new acr.fmCreateByModel());
        }

        private void miAssembly_Click(object sender, EventArgs e)
        {
            Open(new ass.fmAssembly());
        }

        private void miUploadProject_Click(object sender, EventArgs e)
        {
            material.fmUploadExcel frm = new material.fmUploadExcel();
            frm.FromSource = 1;
            Open(frm);
        }

        private void miUploadMaterial_Click(object sender, EventArgs e)
        {
            material.fmUploadExcel frm = new material.fmUploadExcel();
            frm.FromSource = 2;
            Open(frm);
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, and an exception raised while it is shown goes
        /// to ExeptionHandle, so the main window stays open.
        /// </summary>
        private void Open(Form frm)
        {
            try
            {
                frm.ShowInTaskbar = false;
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }
    }
}
