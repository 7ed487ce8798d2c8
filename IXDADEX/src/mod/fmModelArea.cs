/*
 * Edits one modelArea row that belongs to the template in tempmodelMain. Load fills the name and
 * remark boxes from tempmodelArea when that row has a positive ID. Save copies the trimmed texts,
 * the template's ID and Code and the AreaType into that row, or into a new one, then calls Update
 * or Add. A positive count closes the dialog with DialogResult.Yes; a count of zero shows a
 * failure message and leaves the form open. The caller must set tempmodelMain before Save runs,
 * since its ID and Code are read there.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.mod
{
    /// <summary>
    /// 添加或修改模板的子工程（AreaType 0）或主材项目（AreaType 1）
    /// </summary>
    public partial class fmModelArea : Form
    {
        public fmModelArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 所属模板
        /// </summary>
        public modelMain tempmodelMain { get; set; }

        /// <summary>
        /// 要修改的子工程，新增时为空
        /// </summary>
        public modelArea tempmodelArea { get; set; }

        /// <summary>
        /// 0为子工程，1为主材项目，存入 AddOne
        /// </summary>
        public int AreaType { get; set; }

        private void fmModelArea_Load(object sender, EventArgs e)
        {
            // A row whose ID is 0 or less counts as new, so the boxes stay empty.
            if (tempmodelArea != null && tempmodelArea.ID > 0)
            {
                txtAreaName.Text = tempmodelArea.AreaName.Trim();
                txtMark.Text = tempmodelArea.Mark.Trim();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is required; the remark may be left empty.
                if (Common.IsNotEmpty(new string[] { txtAreaName.Text.Trim() }))
                {
                    // Uses the same ID test as Load. A tempmodelArea with ID 0 is ignored and a
                    // fresh object is filled instead.
                    modelArea area = tempmodelArea != null && tempmodelArea.ID > 0 ? tempmodelArea : new modelArea();
                    area.AreaName = txtAreaName.Text.Trim();
                    area.Mark = txtMark.Text.Trim();
                    area.MainID = tempmodelMain.ID.ToString();
                    area.MainCode = tempmodelMain.Code.Trim();
                    // Stored as text, so AreaType 1 becomes "1".
                    area.AddOne = AreaType.ToString();
                    // A fresh modelArea has ID 0, the int default, so it goes to Add. A loaded row
                    // with a positive ID goes to Update.
                    int result = area.ID > 0 ? area.Update(area) : area.Add(area);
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
