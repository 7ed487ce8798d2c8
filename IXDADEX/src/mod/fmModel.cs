/*
 * Lists every row that modelMain.LoadAll returns in a grid. The user can open a template, or a
 * blank one, in fmModelInfo as a modal dialog, and the grid reloads each time that dialog closes.
 * When the caller sets IsFromSelect before showing the form, a select button appears and a
 * double-click picks the highlighted template instead of opening it. The pick goes into
 * tempSelectmodelMain and the form closes with DialogResult.Yes. Errors in load, new and edit go
 * to ExeptionHandle.CathException; select and double-click have no handler of their own.
 */
using System;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.mod
{
    /// <summary>
    /// 工程模板列表：新建、打开模板；从按模板新建工程打开时（IsFromSelect）选择一个模板返回
    /// </summary>
    public partial class fmModel : Form
    {
        public fmModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否为选择模板而打开
        /// </summary>
        public bool IsFromSelect { get; set; }

        /// <summary>
        /// 选择的模板
        /// </summary>
        public modelMain tempSelectmodelMain { get; set; }

        private void fmModel_Load(object sender, EventArgs e)
        {
            try
            {
                // The button's visibility is set only once, at load, so IsFromSelect must be set
                // before the form is shown. The double-click handler reads the flag again on every
                // click.
                btnSelect.Visible = IsFromSelect;
                BindModel();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void BindModel()
        {
            // With AutoGenerateColumns off, only the columns defined on the grid appear, filled
            // through their DataPropertyName.
            dgvModel.AutoGenerateColumns = false;
            dgvModel.DataSource = new modelMain().LoadAll();
        }

        private modelMain SelectedModel
        {
            // Null when no row is highlighted. The cast holds because BindModel always binds an
            // array of modelMain.
            get { return dgvModel.SelectedRows.Count > 0 ? (modelMain)dgvModel.SelectedRows[0].DataBoundItem : null; }
        }

        private void OpenModel(modelMain mm)
        {
            fmModelInfo frm = new fmModelInfo();
            frm.tempModelMain = mm;
            frm.ShowInTaskbar = false;
            // ShowDialog blocks until fmModelInfo closes. The reload then runs whatever that
            // dialog returned, so changes saved inside it show up here.
            frm.ShowDialog(this);
            BindModel();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Null asks fmModelInfo for a new template rather than an existing one.
                OpenModel(null);
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedModel != null)
                {
                    OpenModel(SelectedModel);
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (SelectedModel != null)
            {
                tempSelectmodelMain = SelectedModel;
                // Setting DialogResult closes a form shown with ShowDialog and hands Yes to the
                // caller. With no row highlighted, nothing happens and the form stays open.
                this.DialogResult = DialogResult.Yes;
            }
        }

        private void dgvModel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a double-click there does nothing.
            if (e.RowIndex > -1)
            {
                if (IsFromSelect)
                {
                    btnSelect_Click(sender, new EventArgs());
                }
                else
                {
                    btnEdit_Click(sender, new EventArgs());
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
