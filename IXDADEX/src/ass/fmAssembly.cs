/*
 * Lets the signed-in user manage their own component types and the material items that make up
 * each type. The left grid is data-bound to the type array that BindAssemblyType fetches.
 * Selecting a row there calls BindListByType, which fills the right grid by hand and stores each
 * syAssembly object in the hidden last column. Every add, edit or delete first opens a modal
 * dialog or a confirmation box and then rebinds the affected grid. Each handler catches exceptions
 * and passes them to the shared exception handler, so a failed step stops the action without
 * closing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IXDADEX.ass
{
    public partial class fmAssembly : Form
    {
        public fmAssembly()
        {
            InitializeComponent();
        }

        private void fmAssembly_Load(object sender, EventArgs e)
        {
            try
            {
                // Loading the types also loads the items of the first type, because
                // BindAssemblyType triggers the row-click path.
                BindAssemblyType();
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 绑定组件类型
        /// </summary>
        private void BindAssemblyType()
        {
            // The grid's two columns are declared with DataPropertyName AssemblyName and IsShare,
            // so automatically generated columns would duplicate them.
            this.dgvType.AutoGenerateColumns = false;

            JalraDor.syAssemblyType type = new JalraDor.syAssemblyType();
            // CreateUser is set on the query instance before the lookup, and the lookup is given
            // the text "CreateUser", so the result depends on the current session user.
            type.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
            JalraDor.syAssemblyType[] aAssemblyType = type.GetAllAssemblyTypeByCreateUser("CreateUser");
            this.dgvType.DataSource = aAssemblyType;

            // After binding, the grid selects its first row by default, so the synthetic click at
            // (0,0) loads that type's items. BindListByType reads SelectedRows rather than the
            // event coordinates. With no types, the right grid is emptied so it does not keep
            // items from a deleted type.
            if(dgvType.Rows.Count>0)
            {
                dgvType_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
            }
            else
            {
                dgvAssembly.Rows.Clear();
            }
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindListByType()
        {
            // This method does nothing without a selected type whose ID is positive. In that case
            // the right grid keeps whatever rows it already shows.
            if (this.dgvType.SelectedRows.Count > 0)
            {
                JalraDor.syAssemblyType sysAss = (JalraDor.syAssemblyType)this.dgvType.SelectedRows[0].DataBoundItem;
                if (sysAss != null && sysAss.ID > 0)
                {
                    JalraDor.syAssembly ass = new JalraDor.syAssembly();
                    ass.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
                    ass.AssType = sysAss.ID.ToString().Trim();
                    JalraDor.syAssembly[] assList = ass.GetsyAssemblyAndCreateUser("CreateUser", "AssType");
                    dgvAssembly.AutoGenerateColumns = false;
                    // Rows are cleared only after a valid type is found, and the clear happens
                    // even if the query returns null or nothing.
                    dgvAssembly.Rows.Clear();

                    if (assList != null && assList.Length > 0)
                    {
                        foreach (JalraDor.syAssembly assItem in assList)
                        {
                            // Cell indexes follow the column order set in the designer: 0 ID, 1
                            // project name, 2 unit, 3 price, 4 count, 5 total, 6 Mark, 7
                            // project-info ID, and 8 the object itself. Indexes 0, 7 and 8 are
                            // hidden. If any string field is null, Trim throws, and the caller's
                            // catch handles it.
                            DataGridViewRow viewRow = new DataGridViewRow();
                            viewRow.CreateCells(dgvAssembly);
                            viewRow.Cells[0].Value = assItem.ID.ToString();
                            viewRow.Cells[1].Value = assItem.ProjectInfoName.Trim();
                            viewRow.Cells[2].Value = assItem.Unit.Trim();
                            viewRow.Cells[3].Value = assItem.Price.Trim();
                            viewRow.Cells[4].Value = assItem.AssCount.Trim();
                            viewRow.Cells[5].Value = assItem.TotalMoney.Trim();
                            viewRow.Cells[6].Value = assItem.Mark.Trim();
                            viewRow.Cells[7].Value = assItem.ProjectInfoID.ToString().Trim();
                            // Edit and delete read this object back from cell 8, so it must stay
                            // the syAssembly instance.
                            viewRow.Cells[8].Value = assItem;
                            dgvAssembly.Rows.Add(viewRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 增加组件类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddType_Click(object sender, EventArgs e)
        {
            try
            {
                IXDADEX.ass.fmAssemblyType ass = new IXDADEX.ass.fmAssemblyType();
                ass.ShowInTaskbar = false;
                // Only a Yes result from the dialog causes a rebind. Any other result leaves the
                // grid unchanged.
                if (ass.ShowDialog(this) == DialogResult.Yes)
                {
                    BindAssemblyType();
                    ass.Close();
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 编辑组件类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditType_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvType.SelectedRows.Count > 0)
                {
                    JalraDor.syAssemblyType sysAss = (JalraDor.syAssemblyType)this.dgvType.SelectedRows[0].DataBoundItem;
                    if (sysAss != null && sysAss.ID > 0)
                    {
                        IXDADEX.ass.fmAssemblyType ass = new IXDADEX.ass.fmAssemblyType();
                        ass.ShowInTaskbar = false;
                        // Passing the bound object makes the dialog work on the selected type, not
                        // a new one.
                        ass.tempsyAssemblyType = sysAss;
                        if (ass.ShowDialog(this) == DialogResult.Yes)
                        {
                            BindAssemblyType();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 删除组件类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteType_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvType.SelectedRows.Count > 0)
                {
                    JalraDor.syAssemblyType sysAss = (JalraDor.syAssemblyType)this.dgvType.SelectedRows[0].DataBoundItem;
                    if (sysAss != null && sysAss.ID > 0)
                    {
                        if (MessageBox.Show("确定要删除此组件吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The return value of Delete is not checked. The list is rebound
                            // whether or not a row was removed.
                            sysAss.Delete(sysAss);
                            BindAssemblyType();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 类别单击后 绑定数据列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This also fires for header clicks. The list still follows the current selection.
            try
            {
                BindListByType();
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, so double-clicking a header does not open the
                // editor.
                if(e.RowIndex>-1)
                {
                    btnEditType_Click(sender, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 格式化 是否共享
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvType_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 1 is bound to IsShare. Only the exact string "1" is shown as shared, and
                // any other value is shown as blank. A null value throws at ToString, and the
                // catch handles it.
                if (e.ColumnIndex == 1)
                {
                    string strvalue = e.Value.ToString();
                    e.Value = strvalue=="1"?"共享":"";
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 增加组件材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNewAssembly_Click(object sender, EventArgs e)
        {
            try
            {
                IXDADEX.acr.fmSelectProjectInfo selProduct = new IXDADEX.acr.fmSelectProjectInfo();
                selProduct.ShowInTaskbar = false;
                // The form's Name, "fmAssembly", is passed as FormSource.
                selProduct.FormSource = this.Name;
                if (selProduct.ShowDialog(this) == DialogResult.Yes)
                {
                    // The selected rows are read by the picker's own column names (clCount,
                    // clmark, clPrice, clProjectName, clUnit, clID). Those names must exist in
                    // that dialog's grid.
                    DataGridViewRowCollection lisSelected = selProduct.HasSelectedProjectInfoList;
                    if (lisSelected != null && lisSelected.Count > 0)
                    {
                        List<JalraDor.syAssembly> lisass = new List<JalraDor.syAssembly>();
                        foreach (DataGridViewRow selectedRow in lisSelected)
                        {
                            JalraDor.syAssembly sysAss = new JalraDor.syAssembly();
                            sysAss.AssCount = selectedRow.Cells["clCount"].Value.ToString();
                            // The item is attached to the type currently selected on the left.
                            // With no selected type, SelectedRows[0] throws and the whole add is
                            // abandoned through the catch.
                            JalraDor.syAssemblyType acType = (JalraDor.syAssemblyType)this.dgvType.SelectedRows[0].DataBoundItem;
                            sysAss.AssType = acType != null && acType.ID > 0 ? acType.ID.ToString() : "";
                            sysAss.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
                            sysAss.Mark = selectedRow.Cells["clmark"].Value.ToString().Trim();
                            sysAss.Price = selectedRow.Cells["clPrice"].Value.ToString().Trim();
                            sysAss.ProjectInfoName = selectedRow.Cells["clProjectName"].Value.ToString();
                            double price = 0;
                            double count = 0;
                            // TryParse leaves 0 when the text is not a number, so bad input gives
                            // "0.00" rather than an error. For example, price "12.5" and count "3"
                            // give 37.5, stored as "37.50".
                            double.TryParse(sysAss.Price, out price);
                            double.TryParse(sysAss.AssCount, out count);
                            sysAss.TotalMoney = (price * count).ToString("0.00");
                            sysAss.Unit = selectedRow.Cells["clUnit"].Value.ToString();
                            sysAss.ProjectInfoID = selectedRow.Cells["clID"].Value.ToString();
                            lisass.Add(sysAss);
                        }
                        // All picked items are sent in a single Add call. A result above zero is
                        // treated as success. Otherwise nothing is rebound and a failure message
                        // is shown.
                        int resint = new JalraDor.syAssembly().Add(lisass.ToArray());
                        if (resint > 0)
                        {
                            BindListByType();
                            selProduct.Close();
                        }
                        else
                        {
                            IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 修改组件材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditAssembly_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAssembly.SelectedRows.Count > 0)
                {
                    // The object comes from hidden cell 8, not from the visible text cells.
                    JalraDor.syAssembly ass = (JalraDor.syAssembly)dgvAssembly.SelectedRows[0].Cells[8].Value;
                    if (ass != null && ass.ID > 0)
                    {
                        JalraDor.syProject_Info project = new JalraDor.syProject_Info();
                        // The project is reloaded by its stored ID. A non-numeric ID makes
                        // Convert.ToInt32 throw, and the catch handles it.
                        project.ID = Convert.ToInt32(ass.ProjectInfoID.Trim());
                        project = project.Load();
                        if (project != null && project.ID > 0)
                        {
                            IXDADEX.acr.fmSelectProjectInfo_Count frmUpdate = new IXDADEX.acr.fmSelectProjectInfo_Count();
                            frmUpdate.ShowInTaskbar = false;
                            frmUpdate.tempsyProject_Info = project;
                            // The count dialog is pre-filled with the item's current count. Only
                            // the count is edited.
                            frmUpdate.txtCount.Text = ass.AssCount.Trim();
                            if (frmUpdate.ShowDialog(this) == DialogResult.Yes)
                            {
                                ass.AssCount = frmUpdate.strCount.Trim();
                                double count = 0;
                                double.TryParse(frmUpdate.strCount.Trim(), out count);
                                double price = 0;
                                // The new total uses the price from the freshly loaded project,
                                // not the row's stored Price field, which is left as it was. For
                                // example, count "4" and price "2.5" give "10.00".
                                double.TryParse(project.Price.Trim(), out price);
                                ass.TotalMoney = (count * price).ToString("0.00");
                                // The object is changed in place and then saved. If the save does
                                // not return a positive count, the grid is not rebound, so the
                                // shown row still has its old values.
                                int resInt = ass.Update(ass);
                                if (resInt > 0)
                                {
                                    BindListByType();
                                }
                                else
                                {
                                    IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }
        #region 删除组件材料
        /// <summary>
        /// 删除组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAssembly_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAssembly.SelectedRows.Count > 0)
                {
                    JalraDor.syAssembly ass = (JalraDor.syAssembly)dgvAssembly.SelectedRows[0].Cells[8].Value;
                    if (ass != null && ass.ID > 0)
                    {
                        if (MessageBox.Show("确定要删除此项目吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Only a positive result from Delete refreshes the list. A zero or
                            // negative result shows the failure message.
                            int resInt = ass.Delete(ass);
                            if (resInt > 0)
                            {
                                BindListByType();
                            }
                            else
                            {
                                IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 双击编辑组件材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAssembly_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit uses the current selection, not e.RowIndex.
            btnEditAssembly_Click(sender, new EventArgs());
        }
        #endregion

        private void dgvAssembly_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Column 1 (project name) and column 6 (Mark) are left-aligned as each cell is
                // painted. The other columns keep the grid's default alignment.
                if (e.ColumnIndex == 6 || e.ColumnIndex == 1)
                {
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
            catch (Exception ex)
            {
                IXDADEX.comm.ExeptionHandle.CathException(ex);
            }
        }
    }
}
