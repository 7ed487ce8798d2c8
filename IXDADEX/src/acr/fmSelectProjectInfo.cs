/*
 * Builds a list of project items for one area. The type grid on the left filters the catalogue
 * grid. Choosing a catalogue row opens fmSelectProjectInfo_Count to ask for a quantity, and the
 * item is then copied into the selection grid along with its total. Selection rows are filled by
 * hand, by cell index, rather than bound to data. An item counts as already chosen when its ID and
 * ProjectType both match a row's clID and clTypeID cells. The caller sets FormSource and the area
 * before showing the form, and after a Yes result reads the chosen rows through
 * HasSelectedProjectInfoList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDADEX.comm;
using Dal = JalraDor;
namespace IXDADEX.acr
{
    public partial class fmSelectProjectInfo : IXDADEX.acr.fmSelect
    {
        public fmSelectProjectInfo()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Load reads this, so it must be set before the form is shown. It decides which of the two
        /// area properties supplies the title text.
        /// </summary>
        public override string FormSource
        {
            get;
            set;
        }
        /// <summary>
        /// Used for the title label when FormSource is not "fmModelInfo". It is ignored unless it
        /// is non-null with ID above zero, and then lblName keeps its designer text.
        /// </summary>
        public override Dal.Project_Area tempProject_Area
        {
            get;
            set;
        }
        public Dal.modelArea tempmodelarea
        {
            get;
            set;
        }
        #endregion
        private void fmSelectProjectInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Turning off AutoGenerateColumns keeps the grid to the six designer columns.
                // Those columns map to syProject_Info properties through DataPropertyName, and ID
                // and ProjectType stay hidden.
                dgvProjectInfo.AutoGenerateColumns = false;
                // Fills both grids before the title is set. A failure here goes to the catch, so
                // the label keeps its default text.
                BindTypeData();
                BindInfoData();
                // Opened from the template editor (FormSource is its Name, "fmModelInfo"), the
                // group comes in tempModelArea. Any other value, including null, uses
                // tempProject_Area.
                if (FormSource == "fmModelInfo")
                {
                    if (tempModelArea != null && tempModelArea.ID > 0)
                    {
                        lblName.Text = tempModelArea.AreaName.Trim();
                    }
                }
                else
                {
                    if (tempProject_Area != null && tempProject_Area.ID > 0)
                    {
                        lblName.Text = tempProject_Area.AreaName.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 初始化类别
        /// </summary>
        private void BindTypeData()
        {
            Dal.syProjectType pType=new Dal.syProjectType();
            Dal.syProjectType[] pTypes = pType.LoadAllsyProjectType();

            // The grid binds to the ID and TypeName properties. BindProjectInfoByType later casts
            // the selected row back to syProjectType.
            dgvType.DataSource = pTypes;
        }
        /// <summary>
        /// 加载所有数据
        /// </summary>
        private void BindInfoData()
        {
            Dal.syProject_Info pInfo = new Dal.syProject_Info();
            Dal.syProject_Info[] pInfos = pInfo.LoadAllInfo();
            dgvProjectInfo.DataSource = pInfos;
        }
        /// <summary>
        /// Passes the same trimmed text as both arguments, so one box serves for the name and the
        /// pinyin code. An empty box is still sent as the search text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string pyName = txtNameOrPYCode.Text.Trim();
                Dal.syProject_Info info = new Dal.syProject_Info();
                Dal.syProject_Info[] infos = info.GetProjectInfoLikeName(pyName, pyName);
                dgvProjectInfo.DataSource = infos;
                dgvProjectInfo.Refresh();
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// Drops any type filter or search and rebinds the catalogue to the full list.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                dgvProjectInfo.Refresh();

                Dal.syProject_Info info = new Dal.syProject_Info();
                Dal.syProject_Info[] infos = info.LoadAllInfo();
                dgvProjectInfo.DataSource = infos;

            }
            catch(Exception ex)
            {
                comm.ExeptionHandle.CathException(ex);
            }
        }

        private void dgvType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, and that must not trigger a reload.
                if (e.RowIndex > -1)
                {
                    BindProjectInfoByType();
                }
            }
            catch (Exception ex)
            {
                comm.ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 按类型加载项目信息
        /// </summary>
        private void BindProjectInfoByType()
        {
            // With FullRowSelect, the clicked cell's row is the selected row, so index 0 is the
            // row just clicked.
            object obj = dgvType.SelectedRows[0].DataBoundItem;
            if (obj != null)
            {
                Dal.syProjectType type = (Dal.syProjectType)obj;
                if (type != null && type.ID > 0)
                {
                    Dal.syProject_Info projectInfo = new Dal.syProject_Info();
                    // ProjectType is set to the type's trimmed name, not its ID. LoadAll is then
                    // given the property name "ProjectType", so catalogue items are matched by
                    // type name.
                    projectInfo.ProjectType = type.TypeName.Trim();
                    Dal.syProject_Info[] projectInfos = projectInfo.LoadAll("ProjectType");
                    dgvProjectInfo.DataSource = projectInfos;
                    dgvProjectInfo.Refresh();
                }
            }
        }

        public double tempSelectCount
        {
            get;
            set;
        }

        /// <summary>
        /// Fills a row whose cells already exist, in dgvSelect column order: 0 ID, 1 name, 2 price,
        /// 3 unit, 4 count, 5 total, 6 mark, 7 ProjectType. Tag keeps the source object so
        /// EditSelect can recover the price later.
        /// </summary>
        private DataGridViewRow InsertIntoSelectedRows(DataGridViewRow  dgr,Dal.syProject_Info pi,fmSelectProjectInfo_Count fc)
        {
            dgr.Tag = pi;
            dgr.Cells[0].Value = pi.ID.ToString();
            dgr.Cells[1].Value = pi.ProjectName.Trim();
            dgr.Cells[2].Value = pi.Price.Trim();
            dgr.Cells[3].Value = pi.Unit.Trim();
            dgr.Cells[4].Value = fc.strCount.Trim();
            double price = 0;
            // A price or count that fails to parse stays 0, so the total shows "0.00" instead of
            // throwing. Example: price "12.5" and count "4" give "50.00", while count "abc" gives
            // "0.00".
            double.TryParse(pi.Price.Trim(), out price);
            double count = 0;
            double.TryParse(fc.strCount.Trim(), out count);
            dgr.Cells[5].Value = (price * count).ToString("0.00");
            dgr.Cells[6].Value = pi.Mark.Trim();
            dgr.Cells[7].Value = pi.ProjectType.Trim();
            return dgr;
        }

        private void btnAddInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProjectInfo.SelectedRows.Count > 0)
                {
                    Dal.syProject_Info pi = (Dal.syProject_Info)dgvProjectInfo.SelectedRows[0].DataBoundItem;
                    if (pi != null && pi.ID > 0)
                    {
                        if (!HasCover(pi))
                        {
                            fmSelectProjectInfo_Count fm = new fmSelectProjectInfo_Count();
                            fm.tempsyProject_Info = pi;
                            // The row is added only when the count dialog returns Yes. Any other
                            // result leaves the selection unchanged.
                            if (fm.ShowDialog(this) == DialogResult.Yes)
                            {
                                DataGridViewRow dgr = new DataGridViewRow();
                                // CreateCells builds one cell per dgvSelect column, so that
                                // InsertIntoSelectedRows can address the cells by index.
                                dgr.CreateCells(dgvSelect);
                                dgr = InsertIntoSelectedRows(dgr, pi, fm);
                                dgvSelect.Rows.Add(dgr);
                                fm.Close();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("项目已存在，是否覆盖？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                fmSelectProjectInfo_Count fm = new fmSelectProjectInfo_Count();
                                fm.tempsyProject_Info = pi;
                                if (fm.ShowDialog(this) == DialogResult.Yes)
                                {
                                    // Runs only after HasCover found a match, so a row exists.
                                    // Only the count and total are replaced, and the other cells
                                    // and the Tag stay as first added.
                                    DataGridViewRow dgr = GetHasSelectGridRow(pi);
                                    dgr.Cells[4].Value = fm.strCount.Trim();
                                    double price = 0;
                                    double.TryParse(pi.Price.Trim(), out price);
                                    double count = 0;
                                    double.TryParse(fm.strCount.Trim(), out count);
                                    dgr.Cells[5].Value = (price * count).ToString("0.00");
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

        private DataGridViewRow GetHasSelectGridRow(Dal.syProject_Info pi)
        {
            DataGridViewRow dgr = null;
            if (dgvSelect.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in dgvSelect.Rows)
                {
                    // The clID and clTypeID values must be non-null; every row added through
                    // InsertIntoSelectedRows has them set. Returns the first match, or null when
                    // nothing matches.
                    string id = item.Cells["clID"].Value.ToString().Trim();
                    string typeid = item.Cells["clTypeID"].Value.ToString().Trim();
                    if (id == pi.ID.ToString() && pi.ProjectType.Trim() == typeid)
                    {
                        dgr = item;
                        break;
                    }
                }
            }
            return dgr;
        }
        /// <summary>
        /// 项目选择列表中是否已存在
        /// </summary>
        private bool HasCover(Dal.syProject_Info pi)
        {
            bool isCover = false;
            if (dgvSelect.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelect.Rows.Count; i++)
                {
                    // Uses the same ID plus ProjectType key as GetHasSelectGridRow, so the two
                    // always agree on whether an item is present.
                    string id = dgvSelect.Rows[i].Cells["clID"].Value.ToString().Trim();
                    string typeid = dgvSelect.Rows[i].Cells["clTypeID"].Value.ToString().Trim();
                    if (pi.ID.ToString() == id && pi.ProjectType.Trim() == typeid)
                    {
                        isCover = true;
                        break;
                    }
                }
            }
            else
            {
                isCover = false;
            }
            return isCover;
        }
        /// <summary>
        /// 编辑项目选择
        /// </summary>
        private void EditSelect()
        {
            if (dgvSelect.SelectedRows.Count > 0)
            {
                // Checks the hidden ID cell against the Tag object before editing, so a row whose
                // Tag does not match its ID is left alone.
                string pi_id = dgvSelect.SelectedRows[0].Cells[0].Value.ToString();
                Dal.syProject_Info pInfo = (Dal.syProject_Info)dgvSelect.SelectedRows[0].Tag;
                if (pInfo != null && pInfo.ID > 0)
                {
                    if (pInfo.ID.ToString() == pi_id)
                    {
                        DataGridViewRow dgr = dgvSelect.SelectedRows[0];
                        fmSelectProjectInfo_Count fm = new fmSelectProjectInfo_Count();
                        fm.tempsyProject_Info = pInfo;
                        // Preloads the dialog with the current count, so cancelling or accepting
                        // unchanged keeps the same value.
                        fm.txtCount.Text = dgr.Cells[4].Value.ToString();
                        if (fm.ShowDialog(this) == DialogResult.Yes)
                        {
                            dgr.Cells[4].Value = fm.strCount.Trim();
                            double price = 0;
                            double.TryParse(pInfo.Price.Trim(), out price);
                            double count = 0;
                            double.TryParse(fm.strCount.Trim(), out count);
                            // Recomputes the total from the stored item's price, using the same
                            // parse-to-zero rule as InsertIntoSelectedRows.
                            dgr.Cells[5].Value = (price * count).ToString("0.00");
                        }
                    }
                }
            }
        }
        private void dgvProjectInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvProjectInfo.SelectedRows.Count>0 && e.RowIndex>-1)
                {
                    // A double-click takes the same path as the Add button, including the
                    // overwrite prompt for duplicates.
                    btnAddInfo_Click(sender, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                comm.ExeptionHandle.CathException(ex);
            }
        }

        private void dgvSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                EditSelect();
                
            }
            catch(Exception ex)
            {
                comm.ExeptionHandle.CathException(ex);
            }
        }

        private void btnDeleteSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSelect.SelectedRows.Count > 0)
                {
                    DataGridViewRow dgr = dgvSelect.SelectedRows[0];
                    if (MessageBox.Show("确定要删除当前选择项吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Removes only the first selected row, after the user confirms.
                        dgvSelect.Rows.Remove(dgr);
                    }
                }
            }
            catch (Exception ex)
            {
                comm.ExeptionHandle.CathException(ex);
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
                comm.ExeptionHandle.CathException(ex);
            }
        }

        private void btnCancelSelect_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the live row collection rather than a copy. Each row's Tag holds its
        /// syProject_Info, and cells 4 and 5 hold the count and total as strings.
        /// </summary>
        public override DataGridViewRowCollection HasSelectedProjectInfoList
        {
            get
            {
                return dgvSelect.Rows;
            }
        }

        private void btnSaveSelect_Click(object sender, EventArgs e)
        {
            // With an empty selection nothing happens and the form stays open. Otherwise, setting
            // DialogResult ends a modal ShowDialog and returns Yes to the caller.
            if (dgvSelect.Rows.Count > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }

        }


    }
}
