/*
 * Lets the user browse materials, either all of them, one category at a time or by a name/pinyin
 * search, and build a list of chosen materials with quantities in dgvSelect. Load binds the
 * category grid and the full material list. Category clicks and typing in txtName rebind
 * dgvMaterial. Adding a material, by button or double-click, opens the fmSelectMaterial_Info
 * dialog for a quantity and then either appends a row or, after a prompt, overwrites the quantity
 * of a matching row. The caller reads the chosen rows through HasSelectedProjectInfoList once the
 * form returns DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalraDor;
using IXDADEX.comm;

namespace IXDADEX.acr
{
    public partial class fmSelectMaterial : fmSelect
    {
        public fmSelectMaterial()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Trimmed search text captured at load; txtName_Click clears the box only while its text
        /// still equals this value.
        /// </summary>
        private string OldSearchText { get; set; }
        private void fmSelectMaterial_Load(object sender, EventArgs e)
        {
            try
            {
                // Categories are bound first, then every material, so the material grid starts
                // unfiltered.
                BindTypeData();
                BindMaterialData();
                dgvMaterial.AutoGenerateColumns = false;
                dgvType.AutoGenerateColumns = false;
                // Captured after binding, so it reflects the text box content the form opened
                // with.
                OldSearchText = txtName.Text.Trim();
            }
            catch (Exception ex)
            {
                // Any failure during loading is routed to the shared exception handler instead of
                // propagating out of the Load event.
                ExeptionHandle.CathException(ex);
            }
        }
        //绑定材料类别
        private void BindTypeData()
        {
            syMaterialType[] list = new syMaterialType().GetAllMaterialType();
            dgvType.DataSource = list;
        }
        private void dgvType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is a column header click, which must not trigger a rebind.
                if (e.RowIndex > -1)
                {
                    BindMaterialInfoByType(); 
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 根据类别绑定材料
        /// </summary>
        private void BindMaterialInfoByType()
        {
            // With FullRowSelect, clicking a cell selects its row, so the first selected row is
            // the one just clicked.
            object entity = this.dgvType.SelectedRows[0].DataBoundItem;
            if (entity != null)
            {
                syMaterialType si = (syMaterialType)entity;

                // Only categories with a positive ID filter the material list; otherwise the grid
                // keeps its current contents.
                if (si != null && si.ID > 0)
                {
                    syMaterialInfo mat = new syMaterialInfo();
                    mat.TypeName = si.TypeName.Trim ();

                    // The trimmed category name is set on the probe object, and "TypeName" names
                    // that property as the field LoadAll uses.
                    syMaterialInfo[] list = mat.LoadAll (new string[] { "TypeName" });

                    dgvMaterial.DataSource = list;
                    dgvMaterial.Refresh();
                }
            }
        }

        /// <summary>
        /// 根据名称或拼音码查找 
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke, and the same trimmed text is passed as both the name
                // and the pinyin argument, so one box searches both.
                string text = txtName.Text.Trim();
                syMaterialInfo pi = new syMaterialInfo();
                syMaterialInfo[] list = pi.GetsyMaterialInfoLikeNameOrPinYin(text,text);

                this.dgvMaterial.DataSource = list;
                this.dgvMaterial.Refresh();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// Handler for the "全部" button: discards any category or search filter and rebinds the full
        /// material list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaterial.Refresh();
                BindMaterialData();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }

            
        }
        private void BindMaterialData()
        {
            syMaterialInfo[] list = new syMaterialInfo().GetAllsyMaterialInfo();
            dgvMaterial.DataSource = list;
        }

        public override JalraDor.Project_Area tempProject_Area
        {
            get;
            set;
        }

        public override JalraDor.ProjectMain tempProjectMain
        {
            get;
            set;
        }



        /// <summary>
        /// Returns the live row collection of dgvSelect, so the caller sees exactly the rows left
        /// after adds, edits and deletes.
        /// </summary>
        public override DataGridViewRowCollection HasSelectedProjectInfoList
        {
            get
            {
                return this.dgvSelect.Rows;
            }
        }

        /// <summary>
        /// Fills cells by position in dgvSelect's column order (ID, name, price, unit, count,
        /// money, mark, TypeID) and keeps the entity in Tag for EditSelect. Example: price "12.5"
        /// and count "4" give money "50.00"; text that fails to parse counts as 0, giving "0.00".
        /// </summary>
        private DataGridViewRow InsertIntoSelectedRows(DataGridViewRow dgr, syMaterialInfo si, fmSelectMaterial_Info fc)
        {
            dgr.Tag = si;
            dgr.Cells[0].Value = si.ID.ToString();
            dgr.Cells[1].Value = si.MaterialName.Trim();
            dgr.Cells[2].Value = si.Price.Trim();
            dgr.Cells[3].Value = si.Unit.Trim();
            dgr.Cells[4].Value = fc.MaterialCount.Trim();

            double mprice = 0;
            double.TryParse(si.Price.Trim(),out mprice );            
            double mcount = 0;
            double.TryParse(fc.MaterialCount.Trim(),out mcount );

            dgr.Cells[5].Value = (mprice * mcount).ToString("0.00");
            dgr.Cells[6].Value = si.Mark.Trim();
            // The clTypeID cell receives the type name, and HasCover and GetHasSelectGridRow
            // compare against that name.
            dgr.Cells[7].Value = si.TypeName.Trim();           
            return dgr;
        }


        private void dgvMaterial_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A double-click on a material acts the same as pressing the add button for the
            // selected row.
            btnAdd_Click(sender,new EventArgs ()); 
        }

        /// <summary>
        /// A material counts as already chosen when a dgvSelect row has the same ID text and the
        /// same trimmed type name; it returns false on an empty grid.
        /// </summary>
        private bool HasCover(syMaterialInfo pi)
        {
            bool re = false;
            if (this.dgvSelect.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSelect.Rows.Count; i++)
                {
                    string pidstr = this.dgvSelect.Rows[i].Cells["clID"].Value.ToString().Trim();
                    string ptypeid = this.dgvSelect.Rows[i].Cells["clTypeID"].Value.ToString().Trim();

                    if (pi.ID.ToString() == pidstr && pi.TypeName.Trim() == ptypeid)
                    {
                        re = true;
                        break;
                    }
                }
            }
            else
            {
                re = false;
            }

            return re;
        }

        /// <summary>
        /// Uses the same match rule as HasCover and returns the first matching row, or null when
        /// none matches.
        /// </summary>
        private DataGridViewRow GetHasSelectGridRow(syMaterialInfo  pi)
        {
            DataGridViewRow dgvr = null;
            if (this.dgvSelect.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in this.dgvSelect.Rows)
                {
                    string pidstr = item.Cells["clID"].Value.ToString().Trim();
                    string ptypeid = item.Cells["clTypeID"].Value.ToString().Trim();

                    if (pidstr == pi.ID.ToString() && pi.TypeName.Trim() == ptypeid)
                    {
                        dgvr = item;
                        break;
                    }
                }
            }
            return dgvr;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no material row is selected or the bound item has no positive
                // ID.
                if (this.dgvMaterial.SelectedRows.Count > 0)
                {
                    syMaterialInfo pi = (syMaterialInfo)dgvMaterial.SelectedRows[0].DataBoundItem ;
                    if (pi != null && pi.ID >0)
                    {
                        if (!HasCover(pi))
                        {
                         fmSelectMaterial_Info fc = new fmSelectMaterial_Info();
                                fc.tempsyMaterialInfo  = pi;
                                // A row is added only when the quantity dialog returns Yes; any
                                // other result leaves dgvSelect unchanged.
                                if (fc.ShowDialog(this) == DialogResult.Yes)
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    // CreateCells gives the new row one cell per dgvSelect column,
                                    // which InsertIntoSelectedRows then fills by index.
                                    row.CreateCells(this.dgvSelect);
                                    row = InsertIntoSelectedRows(row, pi, fc);
                                    this.dgvSelect.Rows.Add(row);
                                    fc.Close();
                                }
                        }
                        else
                        {
                            if (MessageBox.Show("项目已存在，是否覆盖？","提示",MessageBoxButtons .YesNo ,MessageBoxIcon .Question)==DialogResult .Yes )
                            {
                                fmSelectMaterial_Info fc = new fmSelectMaterial_Info ();
                                fc.tempsyMaterialInfo  = pi;
                                if (fc.ShowDialog(this) == DialogResult.Yes)
                                {
                                    // HasCover just matched this material, and the modal dialog
                                    // keeps the grid from changing meanwhile, so a row is found
                                    // here.
                                    DataGridViewRow row = GetHasSelectGridRow(pi);

                                    // Overwriting replaces only the quantity and the recomputed
                                    // money; the name, price, unit and mark cells keep their
                                    // earlier values.
                                    row.Cells[4].Value = fc.MaterialCount.Trim();
                                    //计算合计金额 

                                    double mprice = 0;
                                    double.TryParse(pi.Price.Trim(), out mprice);
                                    double mcount = 0;
                                    double.TryParse(fc.MaterialCount.Trim(), out mcount);

                                    row.Cells[5].Value = (mprice * mcount).ToString("0.00");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }


        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.dgvMaterial.Refresh();
                syMaterialInfo[] list = new syMaterialInfo().GetAllsyMaterialInfo();
                this.dgvMaterial.DataSource = list;
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnDeleteSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelect.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = this.dgvSelect.SelectedRows[0];
                    if (MessageBox.Show("确定要删除当前选择项吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only the first selected row is removed, and only after the user
                        // confirms.
                        this.dgvSelect.Rows.Remove(row);
                    }
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }           
        }
        private void EditSelect()
        {
            if (this.dgvSelect.SelectedRows.Count > 0)
            {
                string selectprojid = this.dgvSelect.SelectedRows[0].Cells[0].Value.ToString();

                syMaterialInfo pk= (syMaterialInfo)this.dgvSelect.SelectedRows[0].Tag;

                if (pk != null && pk.ID > 0)
                {
                    // Edits only when the entity stored in Tag still matches the ID shown in the
                    // first cell.
                    if (pk.ID.ToString() == selectprojid)
                    {
                        DataGridViewRow dg = this.dgvSelect.SelectedRows[0];
                        fmSelectMaterial_Info fc = new fmSelectMaterial_Info();
                        fc.tempsyMaterialInfo = pk;


                        // Prefills the dialog with the current quantity so the user edits rather
                        // than retypes it.
                        fc.txtCount.Text = dg.Cells[4].Value.ToString();

                        if (fc.ShowDialog(this) == DialogResult.Yes)
                        {
                            dg.Cells[4].Value = fc.MaterialCount.Trim();
                            //计算合计金额 

                            double mprice = 0;
                            // The price comes from the stored entity, not from the grid cell, when
                            // recomputing the money for the new quantity.
                            double.TryParse(pk.Price.Trim(), out mprice);
                            double mcount = 0;
                            double.TryParse(fc.MaterialCount.Trim(), out mcount);

                            dg.Cells[5].Value = (mprice * mcount).ToString("0.00");
                        }
                    }
                }
            }
        }
        private void btnEditSelect_Click(object sender, EventArgs e)
        {
            try
            {

                EditSelect();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnSaveSelect_Click(object sender, EventArgs e)
        {
            if (this.dgvSelect.Rows.Count > 0)
            {
                 
                // Setting DialogResult closes a modal form; with an empty selection the click does
                // nothing and the form stays open.
                DialogResult = DialogResult.Yes;
            }
        }

        private void btnCancelSelect_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves a modal form with DialogResult.Cancel,
            // so the caller does not take the selection.
            this.Close();
        }

        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a chosen row opens the same quantity edit as the edit button.
            btnEditSelect_Click(sender, new EventArgs());
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == OldSearchText)
            {
                txtName.Text = "";
            }
        }
    }
}
