/*
 * Adds a new assembly type or edits an existing one. An object counts as existing only when
 * tempsyAssemblyType has ID > 0. For an existing object, Load fills the fields and Save updates
 * that same object in place; otherwise Save builds a new object and calls Add. Success closes the
 * form with DialogResult.Yes, while a non-positive result or an exception keeps it open.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.ass
{
    /// <summary>
    /// 添加或修改组件类型：名称与是否共享
    /// </summary>
    public partial class fmAssemblyType : Form
    {
        public fmAssemblyType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要修改的类型，新增时为空
        /// </summary>
        public syAssemblyType tempsyAssemblyType { get; set; }

        private void fmAssemblyType_Load(object sender, EventArgs e)
        {
            if (tempsyAssemblyType != null && tempsyAssemblyType.ID > 0)
            {
                txtName.Text = tempsyAssemblyType.AssemblyName.Trim();
                // IsShare is stored as text, and any value other than "1" after trimming shows as
                // unchecked.
                cbShare.Checked = tempsyAssemblyType.IsShare.Trim() == "1";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is required; whitespace alone is trimmed away first.
                if (Common.IsNotEmpty(new string[] { txtName.Text.Trim() }))
                {
                    // When editing, the caller's own object is changed, so its fields keep the new
                    // values even when Update fails.
                    syAssemblyType type = tempsyAssemblyType != null && tempsyAssemblyType.ID > 0 ? tempsyAssemblyType : new syAssemblyType();
                    type.AssemblyName = txtName.Text.Trim();
                    type.IsShare = cbShare.Checked ? "1" : "0";
                    // CreateUser is set to the current session user on every save, including
                    // updates.
                    type.CreateUser = Common.SessionUser.UserName.Trim();
                    // A result above zero counts as success. For example, an update that returns 0
                    // shows the failure message and keeps the form open.
                    int result = type.ID > 0 ? type.Update(type) : type.Add(type);
                    if (result > 0)
                    {
                        this.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        Common.ThrowMessage("操作失败！", false, this);
                    }
                }
                else
                {
                    Common.ThrowMessage("信息输入不完整 ！", false, this);
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
