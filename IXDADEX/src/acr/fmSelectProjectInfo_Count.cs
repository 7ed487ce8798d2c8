/*
 * Dialog that asks for a quantity for one item. On Load, the virtual ShowItem fills the labels
 * from the item the caller set, and errors there are handled without closing the form. OK accepts
 * any text that is not blank, numeric or not, stores it trimmed in strCount and closes with
 * DialogResult.Yes. Cancel closes the form and leaves strCount null.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.acr
{
    /// <summary>
    /// 输入所选项目的数量：显示项目，确定时以 DialogResult.Yes 关闭并在 strCount 中返回数量
    /// </summary>
    public partial class fmSelectProjectInfo_Count : Form
    {
        public fmSelectProjectInfo_Count()
        {
            InitializeComponent();
        }

        public syProject_Info tempsyProject_Info { get; set; }

        /// <summary>
        /// 输入的数量
        /// </summary>
        public string strCount { get; private set; }

        private void fmSelectProjectInfo_Count_Load(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from ShowItem go to the handler, and the form still opens with
                // whatever labels were set.
                ShowItem();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        protected virtual void ShowItem()
        {
            if (tempsyProject_Info != null)
            {
                ShowItem(tempsyProject_Info.ProjectName, tempsyProject_Info.Unit, tempsyProject_Info.Price);
            }
        }

        /// <summary>
        /// Name, unit and price are trimmed, so each must be non-null.
        /// </summary>
        protected void ShowItem(string name, string unit, string price)
        {
            lblName.Values.Text = name.Trim();
            lblUnit.Values.Text = "单位：" + unit.Trim();
            lblPrice.Values.Text = "单价：" + price.Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty.
            if (txtCount.Text.Trim() == "")
            {
                Common.ThrowMessage("请输入数量！", false, this);
                return;
            }
            strCount = txtCount.Text.Trim();
            // Setting DialogResult closes the modal dialog, and callers test for Yes, not OK.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
