/*
 * Shows syAssemblyType rows in a read-only grid and returns the highlighted one through
 * seletesyAssemblyType. The form closes with DialogResult.Yes on OK or on a double-click on a data
 * row. Cancel closes it without setting the property.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.mod
{
    /// <summary>
    /// 选择组件类型，确定时以 DialogResult.Yes 关闭
    /// </summary>
    public partial class fmSelectAssembly : Form
    {
        public fmSelectAssembly()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择的组件类型
        /// </summary>
        public syAssemblyType seletesyAssemblyType { get; set; }

        private void fmSelectAssembly_Load(object sender, EventArgs e)
        {
            try
            {
                dgvType.AutoGenerateColumns = false;
                syAssemblyType type = new syAssemblyType();
                // The signed-in user's name goes on the probe object. The property name
                // "CreateUser" is then passed to GetAllAssemblyTypeByCreateUser, which hands it to
                // LoadAll as its filter.
                type.CreateUser = Common.SessionUser.UserName.Trim();
                dgvType.DataSource = type.GetAllAssemblyTypeByCreateUser("CreateUser");
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no row highlighted, OK does nothing and the form stays open.
            if (dgvType.SelectedRows.Count > 0)
            {
                seletesyAssemblyType = (syAssemblyType)dgvType.SelectedRows[0].DataBoundItem;
                this.DialogResult = DialogResult.Yes;
            }
        }

        private void dgvType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is ignored.
            if (e.RowIndex > -1)
            {
                btnOK_Click(sender, new EventArgs());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
