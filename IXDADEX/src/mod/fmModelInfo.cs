/*
 * Maintains one estimate template: the first tab saves the template's header fields, and the
 * second shows its sub-projects and main-material groups in a tree with a grid of their line
 * items. The template is held in tempModelMain, and almost every action needs it to carry an ID
 * above zero, which the first tab's save provides. Clicking a root node fills the grid with one
 * summary row per group, while clicking a group node lists its items. Every add, edit or delete of
 * items ends by reloading the grid and calling UpdateTotalMoney, which recomputes the direct cost
 * plus a 10% management fee and writes the totals back to the template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalraDor;
using IXDADEX.comm;
using IXDADEX.acr;

namespace IXDADEX.mod
{
    public partial class fmModelInfo : Form
    {
        /// <summary>
        /// Builds the form; a caller that wants to edit an existing template sets tempModelMain
        /// after construction and before the form loads, otherwise the form starts a new one.
        /// </summary>
        public fmModelInfo()
        {
            // Creates the tab pages, the tree with its two fixed roots "nodeProject" (index 0) and
            // "nodeMaterial" (index 1), and the grid, and wires every handler below.
            InitializeComponent();
        }
        /// <summary>
        /// 用来接收当前模板主单对象。
        /// 主要用在修改。
        /// </summary>
        public modelMain tempModelMain { get; set; }
        /// <summary>
        /// 窗体加载事件。
        /// 1、加载户型。
        /// 2、初始化主单信息。
        /// 3、初始化子工程。
        /// 4、绑定模板总成本。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fmModelInfo_Load(object sender, EventArgs e)
        {
            // Any exception from the four steps goes to ExeptionHandle.CathException, so a failed
            // load leaves the form open with whatever was filled so far.
            try
            {
                // The house-type list is bound before InitMain so that InitMain's cbHouseType.Text
                // assignment is applied after the data source and is not replaced by the binding's
                // default first item.
                InitHouseTypeDroupDownList();
                // Fills the header fields for an existing template, or gives a new one a
                // time-based code.
                InitMain();
                // Must run before BindTotal: it sets tvArea.SelectedNode, which SelectNodeType
                // reads inside BindTotalData.
                InitProjectArea();
                //绑定模板总成本界面为默认选择。
                BindTotal(tvArea.Nodes[0]);

            }
            catch (Exception ex)
            {
                
               // Reports the exception instead of rethrowing it, so the form still opens.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 初始化子工程
        /// </summary>
        private void InitProjectArea()
        {
            // A new template (null or ID 0) has no groups to load, and the tree keeps only its two
            // empty roots with no selection set here.
            if (tempModelMain != null && tempModelMain.ID > 0)
            {
                // The groups are looked up by the template's code, not by its ID; the call is
                // given the name of the property set just above.
                modelArea area = new modelArea();
                //根据主单编码查询子工程、主材项目。
                area.MainCode = tempModelMain.Code.Trim();
                // Returns both kinds of group in one array; AddOne in each record decides which
                // root it goes under.
                modelArea[] areas = area.GetAllModelAreaByMainID("MainCode");
                //清空原有节点。
                tvArea.Nodes[0].Nodes.Clear();
                // Second root, "nodeMaterial", is emptied the same way.
                tvArea.Nodes[1].Nodes.Clear();
                // With no groups, only the cleared roots remain and the selection is still reset
                // below.
                if (areas != null && areas.Length > 0)
                {
                     //如果有子工程，去除treeview复选框，

                    tvArea.CheckBoxes = false;

                    // One node per group; the group object is kept in Tag so the edit, delete and
                    // add buttons can read it back from the selected node.
                    TreeNode node;
                    // Each group is placed by its AddOne value, "0" under sub-projects and "1"
                    // under main materials.
                    foreach (modelArea ara in areas)
                    {
                        // Group nodes use image index 1, while the roots keep the tree's default
                        // image index 0.
                        node = new TreeNode ();
                        // Tag holds the whole modelArea record, which the other handlers cast back
                        // from the selected node.
                        node.Tag = ara;
                        // The group name is trimmed before it is shown as the node text.
                        node.Text = ara.AreaName.Trim();
                        // Index 1 is the second image in imageList1.
                        node.ImageIndex = 1;
                        // An AddOne of anything other than "0" or "1" puts the group under neither
                        // root, so it is not shown.
                        if (ara.AddOne == "0")
                        {
                            //跟节点是项目
                            tvArea.Nodes[0].Nodes.Add(node);
                        }
                        else if (ara.AddOne == "1")
                        {
                            //跟节点是其它
                            tvArea.Nodes[1].Nodes.Add(node);
                        }
                    }
                    // Expands both roots so every group is visible after a rebuild.
                    tvArea.ExpandAll();
                }
                // Always reselects the sub-project root, so after any rebuild SelectNodeType
                // returns 0 until the user clicks elsewhere.
                tvArea.SelectedNode = tvArea.Nodes[0];
                
            }
        }

        /// <summary>
        /// 初始化主单
        /// </summary>
        private void InitMain()
        {
            // Same existence test as elsewhere: a template counts as saved only when it is
            // non-null with an ID above zero.
            if (tempModelMain != null && tempModelMain.ID > 0)
            {
                // Each stored string is trimmed before display; these fields are assumed non-null
                // once the template exists.
                txtCode.Text = tempModelMain.Code.Trim();
                // Template name goes into the name box, trimmed.
                txtName.Text = tempModelMain.ModelName.Trim();
                // Area is kept and shown as text, not parsed as a number.
                txtAcrage.Text = tempModelMain.Acreage.Trim();

                // Remark text is trimmed into the multi-line box.
                txtMark.Text = tempModelMain.Mark.Trim();
                // The share flag is stored as the string "1" for checked; any other value,
                // including "0", leaves the box unchecked.
                cbState.Checked=tempModelMain.IsShare.Trim()=="1"?true:false;
                // Setting Text selects a matching list entry if there is one; a value not in the
                // list is still shown as typed text.
                cbHouseType.Text = tempModelMain.HouseType.Trim();
            }
            else
            { 
                // A new template gets a twelve-digit code built from the current time down to the
                // minute, so two templates started within the same minute get the same code.
                txtCode.Text = DateTime.Now.ToString("yyyyMMddHHmm");
            }
        }
         /// <summary>
        /// 初始化户型下拉列表
        /// </summary>
        private void InitHouseTypeDroupDownList()
        {
            // House types come from ProjectMain, not from the template classes used elsewhere in
            // this form.
            ProjectMain main = new ProjectMain();
            // The returned string array is bound directly, so each entry becomes one item in the
            // drop-down.
            string[] housetype = main.GetAllHouseType();
            // Binding selects the first entry, which InitMain may then overwrite.
            cbHouseType.DataSource = housetype;
        }
        /// <summary>
        /// 显示树结构 父节点模板基本成本。
        /// </summary>
        private void BindTotal(TreeNode tn)
        {
            // Only a root node (no parent) gets the summary view; for a group node this method
            // does nothing.
            if (tn.Parent == null)
            {                
                // Removing the columns also drops any rows, so the grid is rebuilt from nothing
                // each time.
                dgvProject.Columns.Clear();
                // Summary layout has five columns, so Columns.Count is 5 here; the edit and delete
                // handlers test for 9 to know the item list is showing instead.
                dgvProject.Columns.Add("clid", "ID");
                // Summary cell order used by BindTotalData: 0 ID, 1 name, 2 item count, 3 total;
                // the fifth column is left empty.
                dgvProject.Columns.Add("clareaName", "子工程名称");
                // Count column receives the number of items in each group.
                dgvProject.Columns.Add("clareaCount", "项目数量");
                // Total column receives the group total formatted to two decimals.
                dgvProject.Columns.Add("clTotalMoney", "合计(元)");
                // Fifth column header; BindTotalData writes nothing to it.
                dgvProject.Columns.Add("clareaName", "附加说明");
                // The ID column is kept for lookups but hidden from the user.
                dgvProject.Columns["clid"].Visible = false;

                //直接绑定数据为子工程和其它
                BindTotalData();

            }
        }
        /// <summary>
        /// 子工程、主材子项目列表
        /// </summary>
        private void BindInfoList(TreeNode tn)
        {
            //子工程或主材
            dgvProject.Columns.Clear();
            // Item layout has nine columns; cells 7 and 8 carry the source item ID and the
            // modelList object itself, which the edit and delete handlers read back.
            dgvProject.Columns.Add("clID", "ID");
            // Cell 1 shows the item name.
            dgvProject.Columns.Add("clproName", "项目名称");
            // Cell 2 shows the unit.
            dgvProject.Columns.Add("clUnit", "单位");
            // Cell 3 shows the unit price as stored.
            dgvProject.Columns.Add("clPrice", "单价");
            // Cell 4 holds the quantity, which btnEditInfo_Click copies into its quantity dialog.
            dgvProject.Columns.Add("clCount", "工程量");
            // Cell 5 holds the line total as stored on the item.
            dgvProject.Columns.Add("clTotalMoney", "合计金额");
            // Cell 6 holds the item remark.
            dgvProject.Columns.Add("clMark", "附加说明");
            // Cell 7 holds ProjectInfoID, the ID of the project or material record the item came
            // from.
            dgvProject.Columns.Add("clProID", "项目ID");
            // Cell 8 holds the modelList object, so edits and deletes work on the loaded record
            // without a fresh lookup.
            dgvProject.Columns.Add("clItem", "数据对象");
            // Only name, unit, price, quantity, total and remark stay visible.
            dgvProject.Columns["clID"].Visible = false;
            // Source item ID stays hidden.
            dgvProject.Columns["clProID"].Visible = false;
            // Object column stays hidden; its value is the record, not display text.
            dgvProject.Columns["clItem"].Visible = false;
            //要根据不同的节点名称再查询
            BindInfoListData(tn);
        }
        /// <summary>
        /// 子工程、主材子项目列表数据
        /// </summary>
        private void BindInfoListData(TreeNode node)
        {
            // The node's Tag is cast to modelArea; a root node has a null Tag, which yields a null
            // area and skips the query.
            TreeNode tn = node;
            //根据子工程id查询子项目。
            modelArea area = (modelArea)tn.Tag;
            
            // Count and total start at zero, so a group with no items shows a subtotal of 0.00.
            int count = 0;
            // Running sum of the line totals shown in the label below.
            double totalMoney = 0;
            // Rows are cleared only when a valid group is given.
            if (area != null && area.ID > 0)
            {
               // Clears old rows before the fresh list for this group is added.
               dgvProject.Rows.Clear();
                // Items are looked up by group ID, passed as a string in ModelAreaID.
                modelList mlist = new modelList();
                // The group ID is stored as text on the query object.
                mlist.ModelAreaID = area.ID.ToString();
                // The argument names the property set just above as the lookup key.
                modelList[] mlists = mlist.GetmodelListByArea("ModelAreaID");
                // A null or empty result leaves the grid with no rows and the subtotal at zero.
                if (mlists != null && mlists.Length > 0)
                {
                    // Adds the number of items found to the count.
                    count = count + mlists.Length;
                    // Each row is built with CreateCells against dgvProject so it has the nine
                    // cells in the order set up by BindInfoList.
                    DataGridViewRow item;
                    // One row per item, filled cell by cell in column order.
                    foreach (modelList list in mlists)
                    {
                        // A fresh row per item, so no cells are shared between rows.
                        item =new DataGridViewRow ();
                        // Gives the row one cell for each of the grid's current nine columns.
                        item.CreateCells(dgvProject);
                        // Hidden ID cell.
                        item.Cells[0].Value = list.ID.ToString ();//ID
                        // Item fields are trimmed strings copied as stored; no numbers are
                        // reformatted here.
                        item.Cells[1].Value = list.mName.Trim();
                        // Unit, trimmed.
                        item.Cells[2].Value = list.mUnit.Trim();
                        // Price as stored text.
                        item.Cells[3].Value = list.mPrice.Trim();
                        // Quantity as stored text.
                        item.Cells[4].Value = list.mCount.Trim();
                        // Line total as stored text, also summed below.
                        item.Cells[5].Value = list.mTotalMoney.Trim();
                        // Remark, trimmed.
                        item.Cells[6].Value = list.mMark.Trim();
                        // Source item ID, read by the edit handler to load the project or material
                        // record.
                        item.Cells[7].Value = list.ProjectInfoID.Trim();
                        // The record itself, later cast back by the edit and delete handlers.
                        item.Cells[8].Value = list;
                        // Rows are added one at a time as they are built.
                        dgvProject.Rows.Add(item);
                        // A line total that fails to parse adds 0 instead of throwing; for example
                        // "12.5" adds 12.5 and "" adds 0.
                        double temp = 0;
                        // TryParse leaves temp at 0 on failure.
                        double.TryParse(list.mTotalMoney.Trim(), out temp);
                        // Adds each parsed line total to the running sum.
                        totalMoney += temp;
                    }
                }
            }
            // The fee and grand-total labels belong to the summary view only, so they are hidden
            // while a group's items are listed.
            lblTotalMoney.Visible = false;
            // Fee label hidden the same way.
            lblManageMoney.Visible = false;
            // For example, lines of 100 and 23.456 show a subtotal of 123.46.
            lblAllMoney.Text = "小计金额： "+totalMoney.ToString("0.00")+" 元 ";
        }

        /// <summary>
        /// 绑定模板总成本
        /// </summary>
        private void BindTotalData()
        {
            // Without a saved template there is nothing to summarize, and the grid and labels keep
            // their previous content.
            if (tempModelMain != null && tempModelMain.ID > 0)
            {
                //获取所有的子工程或其它项目。A只查询第二层节点。
                modelArea area = new modelArea();
                // Groups are looked up by template code and by AddOne, so the summary lists only
                // the kind of group under the selected root.
                area.MainCode = tempModelMain.Code.Trim();
                // SelectNodeType reads tvArea.SelectedNode, which must be set before this runs;
                // clicking the "nodeMaterial" root gives "1", listing only main-material groups.
                area.AddOne = SelectNodeType.ToString();
                // Summed from the group totals in the loop; the labels below use
                // GetAboutMoneyByMain instead.
                double totalMoney = 0;
                // Both property names are passed, so both must match.
                modelArea[] areas = area.GetAllModelAreaByMainID("MainCode","AddOne");

                // With no matching groups the existing rows are not cleared here, though BindTotal
                // has already rebuilt the columns.
                if (areas != null && areas.Length > 0)
                {
                    // Old rows are cleared before the new summary rows are added.
                    dgvProject.Rows.Clear();
                    // Each group gets one row with its item count and summed total.
                    foreach (modelArea ara in areas)
                    {
                        // One new row per group.
                        DataGridViewRow row = new DataGridViewRow();
                        // Gives the row the five summary cells.
                        row.CreateCells(dgvProject);
                        // Cell 0 gets the numeric ID itself rather than a string.
                        row.Cells[0].Value = ara.ID;//ID;
                        // Cell 1 gets the trimmed group name.
                        row.Cells[1].Value = ara.AreaName.Trim();
                        //根据子工程编码查询子项目。
                        modelList list = new modelList();
                        // The group's items are loaded again here just to count and sum them.
                        list.ModelAreaID = ara.ID.ToString();
                        // Same lookup as in BindInfoListData, passing the key name inside an
                        // array.
                        modelList[] listitems = list.GetmodelListByArea(new string[] { "ModelAreaID" });
                        //子项目数量
                        int count = 0;
                        // A null or empty result counts as zero items.
                        count = listitems != null && listitems.Length > 0 ? listitems.Length : 0;
                        //平台的金额
                        double mon = 0;
                        // Only non-empty results are summed.
                        if (listitems != null && listitems.Length > 0)
                        {
                            // Each item's line total is added to the group total.
                            foreach (modelList item in listitems)
                            {
                                // Starts from zero so a failed parse contributes nothing.
                                double tc = 0;
                                // A line total that does not parse counts as 0.
                                double.TryParse(item.mTotalMoney.Trim(), out tc);
                                // Adds the parsed line total to this group's sum.
                                mon += tc;
                            }
                        }

                        // Item count as text.
                        row.Cells[2].Value = count.ToString();
                        // Group total formatted to two decimals, e.g. 80 and 20.5 give "100.50".
                        row.Cells[3].Value = mon.ToString("0.00");
                        //计算总工程造价
                        totalMoney += mon;
                        // Rows are added in the order the groups were returned.
                        dgvProject.Rows.Add(row);
                    }
                }
                //绑定金额
                string[] ss = GetAboutMoneyByMain();
                // The labels reflect every item of the template, not just the groups listed above.
                lblAllMoney.Text = "工程直接费用： " + ss[0] + " 元";
                // Shows the labels that BindInfoListData hides.
                lblTotalMoney.Visible = true;
                // Fee label shown again for the summary view.
                lblManageMoney.Visible = true;
                // Fee label uses the second of the three strings.
                lblManageMoney.Text = "工程管理费："+ss[1]+" 元";
                // Grand-total label uses the third string.
                lblTotalMoney.Text = "工程总造价：" + ss[2] + " 元";
            }
        }
        /// <summary>
        /// 根据主单对象计算合计金额、管理费、总价。
        /// </summary>
        private string[] GetAboutMoneyByMain()
        {
            // Returns three two-decimal strings in fixed order: direct cost, management fee, grand
            // total.
            string[] zonge = new string[3];
            //根据主单对象计算合计金额、管理费、总价。默认管理费10%
            double totalMoney = 0;
            // Management fee starts at zero and is derived below.
            double manageMoney = 0;
            // Direct cost is the sum of all line totals.
            double directMoney = 0;

            // Items are looked up by template ID, so items from every group of both kinds are
            // summed.
            modelList list = new modelList();
            // Reads tempModelMain.ID without a null check; callers only reach this with a saved
            // template.
            list.ModelMainID = tempModelMain.ID.ToString();
            // The array names the property used as the key.
            modelList[] lists = list.GetmodelListByArea(new string[] { "ModelMainID" });
            // No items leaves all three amounts at zero, giving "0.00" for each.
            if (lists != null && lists.Length > 0)
            {
                // Each line total is added to the direct cost.
                foreach (modelList item in lists)
                {
                    // Starts from zero so an unparsable total adds nothing.
                    double temp = 0;
                    // Unparsable totals add 0.
                    double.TryParse(item.mTotalMoney.Trim(), out temp);
                    // Running direct cost.
                    directMoney += temp;
                }
            }

            //计算直接工程费和管理费。
            manageMoney = directMoney * 0.10;

            //计算总价。
            totalMoney =directMoney+manageMoney;
            //绑定界面

            zonge[0] = directMoney.ToString("0.00");
            // Worked example: a direct cost of 1000 gives a fee of 100 and a total of 1100,
            // returned as "1000.00", "100.00", "1100.00".
            zonge[1] = manageMoney.ToString("0.00");
            // Grand total is direct cost plus fee.
            zonge[2] = totalMoney.ToString("0.00");

            // Callers index the result by position 0, 1 and 2.
            return zonge;
        }

        /// <summary>
        /// 节点点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvArea_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any failure while loading the grid is reported rather than thrown.
            try
            {
                // Selects the clicked node explicitly so SelectNodeType, read during binding,
                // reflects this node.
                tvArea.SelectedNode = e.Node;
                // A root shows the summary of its groups; a group node shows its items.
                if (e.Node.Parent == null)
                {
                    // Root node: summary of every group of that kind.
                    BindTotal(e.Node);
                }
                else
                {
                    // Group node: line items of that group.
                    BindInfoList(e.Node);
                }
                //绑定右边的树形节点名称
                lblAreaName.Text = e.Node.Text;
            }
            catch (Exception ex)
            {
                
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 保存主单。
        /// 并跳转到构件项目界面。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            // Errors during validation or saving are reported, and the form stays on the first
            // tab.
            try
            {
                // Only code and name are checked for emptiness; if either is empty nothing is
                // saved and nothing else happens here.
                if (IXDADEX.comm.Common.IsNotEmpty(new string[]
                { 
                   txtCode.Text.Trim(),
                   txtName.Text.Trim(),
                }))
                {
                    // Zero means failure; Add and Update are expected to return a positive count
                    // on success.
                    int result = 0;
                    // A new record is built from the form fields for both add and update.
                    modelMain model = new modelMain();
                    // Area is saved as the trimmed text the user typed.
                    model.Acreage = txtAcrage.Text.Trim();
                    // Code is also the key used below to load the saved record back.
                    model.Code = txtCode.Text.Trim();
                    // The creation date is set on every save, including updates.
                    model.CreateTime = DateTime.Now.ToString("yyyy-MM-dd");
                    // The current session user is recorded as creator on every save.
                    model.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
                    // House type is the combo box text, so a typed value not in the list is saved
                    // as well.
                    model.HouseType = cbHouseType.Text.Trim();
                    // Stores "1" or "0" as text, matching the test in InitMain.
                    model.IsShare = cbState.Checked ? "1" : "0";
                    // Remark saved trimmed.
                    model.Mark = txtMark.Text.Trim();
                    // Name, already checked non-empty above.
                    model.ModelName = txtName.Text.Trim();
                   
                    // An existing template is updated under its own ID; otherwise a new record is
                    // added.
                    if (tempModelMain != null && tempModelMain.ID > 0)
                    {
                        // The ID is what ties the update to the stored record.
                        model.ID = tempModelMain.ID;
                        //修改操作
                        result = model.Update(model);
                    }
                    else
                    {
                        //新增操作
                        result = model.Add(model);
                    }
                    // Both add and update count as successful only when they return more than
                    // zero.
                    if (result > 0)
                    {
                         // Reloads the template by code so tempModelMain carries the stored ID;
                         // this must come before the tab switch, whose handler refuses the second
                         // tab while the ID is 0.
                         tempModelMain = model.GetmodelMainByCode("Code");
                        // Switching tabs fires tbmodelinfo_SelectedIndexChanged, which selects the
                        // sub-project root.
                        tbmodelinfo.SelectedTabPage = tbmodelinfo.TabPages[1];

                    }
                    else 
                    { 
                        //操作失败
                        IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                    }
                }
            }
            catch (Exception ex)
            {
                
               // Exceptions during save are reported here.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 根据选择节点判断是新增项目还是其它。
        /// </summary>
        private int SelectNodeType
        {
            // Returns 0 for the sub-project side and 1 for the main-material side, matching the
            // AddOne values written into the tree in InitProjectArea.
            get
            {
                // Throws if no node is selected; InitProjectArea and the tab handler set a
                // selection before this is normally read.
                TreeNode node = tvArea.SelectedNode;
                //顶级节点
                if (node.Parent == null)
                {
                    // Example: the root named "nodeProject" gives 0; the "nodeMaterial" root gives
                    // 1.
                    if (node.Name == "nodeProject")
                    {
                        // Sub-project root.
                        return 0;
                    }
                    else
                    { 
                        // Any other root is treated as main materials.
                        return 1;
                    }
                }
                else
                {
                    //父节点判断
                    if (node.Parent.Name == "nodeProject")
                    { 
                        //顶级节点是项目
                        return 0;
                    }
                    else
                    { 
                        //顶级节点是其它
                        return 1;
                    }
                }
            }
        }

        /// <summary>
        /// 添加子工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddChildProject_Click(object sender, EventArgs e)
        {
            // Opening or closing the group dialog may throw; errors are reported rather than
            // thrown.
            try
            {
                //添加子工程的时候要判断是主材项目还是子工程
                if (tempModelMain != null && tempModelMain.ID > 0)
                {
                    // The group dialog receives the template and the kind of group, taken from the
                    // current tree side.
                    fmModelArea area = new fmModelArea();
                    // The dialog needs the template to attach the new group to it.
                    area.tempmodelMain = tempModelMain;
                    // With a group node selected, the new group takes the kind of its parent root.
                    area.AreaType = SelectNodeType;
                    // Keeps the dialog out of the taskbar.
                    area.ShowInTaskbar = false;
                    // The tree is rebuilt only when the dialog returns Yes.
                    if (area.ShowDialog(this) == DialogResult.Yes)
                    {
                        //刷新界面
                        InitProjectArea();
                        
                    }
                }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 修改子工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditChildProject_Click(object sender, EventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                // Roots have no Tag, so selecting a root does nothing here.
                if ( tvArea.SelectedNode!=null && tvArea.SelectedNode.Tag!=null)
                {
                    // The tree node's Tag holds the modelArea loaded by InitProjectArea.
                    modelArea tempmodel =(modelArea) tvArea.SelectedNode.Tag;
                    // Only a stored group (ID above zero) is edited.
                    if (tempmodel != null && tempmodel.ID > 0)
                    {
                        // Same dialog as for adding, but given the existing group in
                        // tempmodelArea.
                        fmModelArea area = new fmModelArea();
                        // Template passed so the dialog can relate the group to it.
                        area.tempmodelMain = tempModelMain;
                        // Keeps the dialog out of the taskbar.
                        area.ShowInTaskbar = false;
                        // Passing an existing group puts the dialog in edit mode on that record.
                        area.tempmodelArea = tempmodel;
                        // Kind comes from the parent root of the selected node.
                        area.AreaType = SelectNodeType;
                        // Only a Yes result rebuilds the tree.
                        if (area.ShowDialog(this) == DialogResult.Yes)
                        {
                            //刷新界面
                            InitProjectArea();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 删除子工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteChildProject_Click(object sender, EventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                // Roots carry no Tag, so only a group node can be deleted.
                if (tvArea.SelectedNode != null && tvArea.SelectedNode.Tag != null)
                {
                    // Group record taken from the selected node.
                    modelArea tempmodel = (modelArea)tvArea.SelectedNode.Tag;
                    // Only a stored group is offered for deletion.
                    if (tempmodel != null && tempmodel.ID > 0)
                    {
                        // The prompt tells the user that the group's items go along with it; only
                        // Yes proceeds.
                        if (MessageBox.Show("确定要删除此子工程【" + tempmodel.AreaName.Trim() + "】\r\n\r\n以及该工程下所有的子项目吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                           // The group itself is passed along with true as the second argument.
                           int result= tempmodel.Delete(tempmodel,true);
                           // On success the tree is rebuilt and the stored template totals
                           // recomputed.
                           if (result > 0)
                           {
                               // Rebuilding also moves the selection to the sub-project root.
                               InitProjectArea();
                               // Runs after the rebuild, so SelectNodeType is read from the newly
                               // selected root.
                               UpdateTotalMoney();
                           }
                           else
                           {
                               // A zero or negative result shows a failure message and leaves the
                               // tree as it was.
                               IXDADEX.comm.Common.ThrowMessage("删除子工程失败！", false, this);
                           }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
       /// <summary>
        /// 增加子项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Info_Click(object sender, EventArgs e)
        {
            // Errors during picking or inserting are reported via the handler below.
            try
            {
                 // A group node must be selected; roots have no Tag and lead to the prompt at the
                 // end.
                 TreeNode node = tvArea.SelectedNode;
                 // Only a node carrying a group record can receive items.
                 if (node != null && node.Tag != null)
                 {
                     // fmSelect is the common type; the instance is replaced below by a project or
                     // material picker.
                     fmSelect selectinfo=new fmSelect ();
                     //获取子项目还是主材，判断用项目选择界面还是主材选择界面。
                     modelArea area= (modelArea)node.Tag;
                     // The sub-project side picks from project items, the main-material side from
                     // materials.
                     if (SelectNodeType == 0)
                     {
                         // Project-item picker.
                         selectinfo = new fmSelectProjectInfo();
                     }
                     else
                     {
                         // Material picker.
                         selectinfo = new fmSelectMaterial();
                     }
                     // The picker receives the target group; its ID and MainID are read back
                     // below.
                     selectinfo.tempModelArea = area;
                     // Tells the picker which form opened it.
                     selectinfo.FormSource =this.Name;
                     // Keeps the picker out of the taskbar.
                     selectinfo.ShowInTaskbar = false;
                     // Items are inserted only when the picker returns Yes.
                     if (selectinfo.ShowDialog(this) == DialogResult.Yes)
                     {
                         //批量添加子项目到数据库。
                         List<modelList> mlist = new List<modelList>();
                         // One modelList per picked row, built from the picker's grid cells.
                         modelList ml;
                         // Picker cell order used here: 0 source ID, 1 name, 2 price, 3 unit, 4
                         // quantity, 5 line total, 6 remark; any null cell throws and is caught
                         // below.
                         foreach (DataGridViewRow item in selectinfo.HasSelectedProjectInfoList)
                         {
                             // A fresh record per picked row.
                             ml = new modelList();
                             // The session user is recorded as creator on each item.
                             ml.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
                             // Quantity from cell 4.
                             ml.mCount = item.Cells[4].Value.ToString();//工程量
                             // Remark from cell 6.
                             ml.mMark = item.Cells[6].Value.ToString();
                             // Name from cell 1.
                             ml.mName = item.Cells[1].Value.ToString();
                             // Price from cell 2.
                             ml.mPrice = item.Cells[2].Value.ToString();
                             // Line total from cell 5, stored as the picker computed it.
                             ml.mTotalMoney = item.Cells[5].Value.ToString();
                             // Unit from cell 3.
                             ml.mUnit = item.Cells[3].Value.ToString();
                             // Each item points to the selected group by ID.
                             ml.ModelAreaID = selectinfo.tempModelArea.ID.ToString();
                             // Cell 0 is the ID of the source project or material record, later
                             // read by the edit handler.
                             ml.ProjectInfoID = item.Cells[0].Value.ToString();//项目id
                             // The template ID comes from the group's MainID, which lets
                             // GetAboutMoneyByMain find the item by template.
                             ml.ModelMainID = selectinfo.tempModelArea.MainID.ToString().Trim();
                             // Collected so all picked items go in one Add call.
                             mlist.Add(ml);
                         }
                         // Zero means failure.
                         int result = 0;
                         // The list is passed as an array in one call.
                         modelList[] ms = mlist != null && mlist.Count > 0 ? mlist.ToArray() : null;
                         // A positive result counts as success.
                         result = new modelList().Add(ms);
                         // On success the item list and stored totals are refreshed.
                         if (result > 0)
                         {
                             //插入成功之后，关闭界面。刷新子项目列表
                             selectinfo.Close();
                             // Reloads the selected group's items, so the new lines appear at
                             // once.
                             BindInfoList(tvArea.SelectedNode);
                             //更新总价
                             UpdateTotalMoney();
                         }
                         else
                         { 
                             // Shown when the insert returns zero or less.
                             IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                         }
                     }
                 }
                 else
                 {
                     // Shown when a root or nothing is selected.
                     IXDADEX.comm.Common.ThrowMessage("请选择子工程后再选择添加项目", false, this);
                 }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            } 
        }
        /// <summary>
        /// 更新总价。
        /// </summary>
        private void UpdateTotalMoney()
        { 
            //根本当前的模板对象。编码
            if(tempModelMain != null && tempModelMain.ID > 0)
            {
                //基础项目合计加总成本。
                double directMoney = 0;
                //获取所有的子工程，计算所有工程的金额
                modelArea area = new modelArea();
                // Groups are looked up by the template's ID here, while InitProjectArea uses its
                // code.
                area.MainID = tempModelMain.ID.ToString();
                // AddOne is filled in but only "MainID" is named as the key below.
                area.AddOne = SelectNodeType.ToString();//增加子工程和主材项目。
                // Only the property named "MainID" is passed as the lookup key.
                modelArea[] areas = area.GetAllModelAreaByMainID("MainID");//所有的子工程
                // No groups leaves the direct cost at 0, so the stored totals become 0.
                if (areas != null && areas.Length > 0)
                {
                    // Each group's items are loaded and summed.
                    foreach (modelArea item in areas)
                    {
                        // Items for this group are loaded by group ID.
                        modelList mlist = new modelList();
                        // Group ID stored as text for the lookup.
                        mlist.ModelAreaID = item.ID.ToString();
                        // Same per-group lookup as BindInfoListData.
                        modelList[] mlists = mlist.GetmodelListByArea("ModelAreaID");//获取子项目
                        // Groups with no items add nothing.
                        if (mlists != null && mlists.Length > 0)
                        {
                            // Each line total of the group is summed.
                            foreach (modelList ml in mlists)
                            {
                                //计算合计金额
                                double temp = 0;
                                // Unparsable totals add 0, matching the other sums in this form.
                                double.TryParse(ml.mTotalMoney.Trim(), out temp);
                                // Running direct cost over all groups.
                                directMoney += temp;//所有子项目的合计了。

                            }
                        }
                    }
                }

                //计算管理费和合计总价
                double manageMoney = directMoney * 0.1;
                // Grand total is direct cost plus fee.
                double totalMoney = directMoney + manageMoney;
                // main is the same object as tempModelMain, so the new totals also change the
                // template held by the form.
                modelMain main = tempModelMain;
                // Stored with default double formatting, not the two-decimal format used on
                // screen, e.g. 275.5 is stored as "275.5".
                main.ProjectMoney = totalMoney.ToString();
                // Fee stored the same way.
                main.ManageMoney = manageMoney.ToString();
                // Sets the ID the object already has.
                main.ID = tempModelMain.ID;
                // The update result is not checked, so a failed save of the totals shows no
                // message.
                main.Update(main);
            } 
        }
        /// <summary>
        /// 修改子项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditInfo_Click(object sender, EventArgs e)
        {
            // Errors while loading or saving the item are reported via the handler below.
            try
            {
                     // Nothing happens without a selected row.
                     if (dgvProject.SelectedRows.Count > 0)
                     {//数据不为零

                         // Nine columns means the item list from BindInfoList is showing; the
                         // five-column summary leads to the prompt below.
                         if (dgvProject.Columns.Count == 9)
                         {
                             //子项目列表时
                             DataGridViewRow dr = dgvProject.SelectedRows[0];
                             // Cell 7 holds the source item ID that decides which record to load.
                             if (dr != null && dr.Cells[7].Value != null)
                             {
                                 // Source ID as text; Convert.ToInt32 below throws on non-numeric
                                 // text and the error is reported.
                                 string projectinfoid = dr.Cells[7].Value.ToString().Trim();
                                 // Cell 8 holds the modelList placed there by BindInfoListData, so
                                 // this edits the loaded record.
                                 modelList modellist = (modelList)dgvProject.SelectedRows[0].Cells[8].Value;

                                 // The tree side decides whether the source is a project item or a
                                 // material.
                                 if (SelectNodeType == 0)
                                 {
                                     //选择的是项目
                                     syProject_Info info = new syProject_Info();
                                     // Loads the project item by its ID.
                                     info.ID = Convert.ToInt32(projectinfoid);
                                     // Load returns the loaded record, which replaces the query
                                     // object.
                                     info= info.Load();
                                     // A missing project item skips the edit with no message.
                                     if (info != null && info.ID > 0)
                                     { 
                                         // The quantity dialog gets the project item and the
                                         // current quantity from cell 4.
                                         fmSelectProjectInfo_Count tempcount=new fmSelectProjectInfo_Count ();
                                         // Gives the dialog the loaded project item.
                                         tempcount.tempsyProject_Info = info;
                                         // Prefills the current quantity.
                                         tempcount.txtCount.Text = dr.Cells[4].Value.ToString();
                                         // Keeps the dialog out of the taskbar.
                                         tempcount.ShowInTaskbar = false;
                                         // Only Yes applies the change.
                                         if (tempcount.ShowDialog(this) == DialogResult.Yes)
                                         {
                                             // Starts from zero so an unparsable quantity gives a
                                             // total of 0.
                                             double tempCount = 0;
                                             // An unparsable quantity becomes 0.
                                             double.TryParse(tempcount.strCount, out tempCount);
                                             // Starts from zero so an unparsable price gives a
                                             // total of 0.
                                             double tempprice = 0;
                                             // The price is taken from the loaded project item,
                                             // not from the grid cell, so a changed item price is
                                             // used.
                                             double.TryParse(info.Price.Trim(), out tempprice);
                                             // Example: quantity "3" and price "25.5" give
                                             // "76.50".
                                             string tempmoney = (tempCount * tempprice).ToString("0.00");
                                             // The quantity is saved as the dialog text, trimmed.
                                             modellist.mCount = tempcount.strCount.Trim();
                                             // The new line total replaces the stored one.
                                             modellist.mTotalMoney = tempmoney;
                                             //修改子项目
                                             int result = modellist.Update(modellist);
                                             // On success the list and stored totals are
                                             // refreshed.
                                             if (result > 0)
                                             {
                                                 //刷新子工程项目列表
                                                 BindInfoList(tvArea.SelectedNode);
                                                 //更新基础模板价格
                                                 UpdateTotalMoney();
                                             }
                                             else
                                             {
                                                 // Shown when the update returns zero or less.
                                                 IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                                             }
                                         }
                                     }
                                 }
                                 else
                                 {
                                     //选择的是材料
                                     syMaterialInfo info = new syMaterialInfo();
                                     // Loads the material by its ID.
                                     info.ID = Convert.ToInt32(projectinfoid);
                                     // Load returns the loaded record, which replaces the query
                                     // object.
                                     info = info.Load();
                                     // A missing material skips the edit with no message.
                                     if (info != null && info.ID > 0)
                                     {
                                         // The material dialog gets the material and the current
                                         // quantity.
                                         fmSelectMaterial_Info tempcount = new fmSelectMaterial_Info ();
                                         // Gives the dialog the loaded material.
                                         tempcount.tempsyMaterialInfo = info;
                                         // Prefills the current quantity.
                                         tempcount.txtCount.Text = dr.Cells[4].Value.ToString();
                                         // Keeps the dialog out of the taskbar.
                                         tempcount.ShowInTaskbar = false;
                                         // Only Yes applies the change.
                                         if (tempcount.ShowDialog(this) == DialogResult.Yes)
                                         {
                                             // Starts from zero so an unparsable quantity gives a
                                             // total of 0.
                                             double tempCount = 0;
                                             // The material dialog returns its quantity through
                                             // MaterialCount.
                                             double.TryParse(tempcount.MaterialCount,out tempCount);
                                             // Starts from zero so an unparsable price gives a
                                             // total of 0.
                                             double tempprice = 0;
                                             // Price from the loaded material record.
                                             double.TryParse(info.Price.Trim(), out tempprice);
                                             // Quantity times the material price, two decimals, as
                                             // in the project branch.
                                             string tempmoney = (tempCount * tempprice).ToString("0.00");
                                             // The quantity is saved as the dialog text, trimmed.
                                             modellist.mCount = tempcount.MaterialCount.Trim();
                                             // The new line total replaces the stored one.
                                             modellist.mTotalMoney = tempmoney;
                                             //修改子项目
                                             int result = modellist.Update(modellist);
                                             // On success the list and stored totals are
                                             // refreshed.
                                             if (result > 0)
                                             {
                                                 //刷新子工程项目列表
                                                 BindInfoList(tvArea.SelectedNode);
                                                 //更新基础模板价格
                                                 UpdateTotalMoney();
                                             }
                                             else
                                             {
                                                 // Shown when the update returns zero or less.
                                                 IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                                             }
                                         }
                                     } 
                                 }

                                    
                             }
                         }
                         else
                         { 
                             // Shown when the summary grid is showing instead of an item list.
                             IXDADEX.comm.Common.ThrowMessage("请选择相应的子工程后再操作", false, this);
                         }
                     }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 删除子项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Info_Click(object sender, EventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                 // Nothing happens without a selected row.
                 if (dgvProject.SelectedRows.Count > 0)
                 {
                     // Only the nine-column item list allows deleting a row; the summary grid is
                     // ignored silently.
                     if (dgvProject.Columns.Count == 9)
                     {
                         // Only Yes deletes.
                         if (MessageBox.Show("确定要删除子项目吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                         {
                             //删除的是子项目信息
                             modelList modellist = (modelList)dgvProject.SelectedRows[0].Cells[8].Value;
                             // Only a stored item (ID above zero) is deleted.
                             if (modellist != null && modellist.ID > 0)
                             {
                                 // Deletes the item record from cell 8.
                                 int result = modellist.Delete(modellist);
                                 // On success the list and stored totals are refreshed.
                                 if (result > 0)
                                 {
                                     // Reloads the selected group's items without the deleted one.
                                     BindInfoList(tvArea.SelectedNode);
                                     // Recomputes and stores the template totals.
                                     UpdateTotalMoney();
                                 }
                                 else
                                 { 
                                     // Shown when the delete returns zero or less.
                                     IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                                 }
                             }
                         }
                     }
                 }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 双击修改子工程项目。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                // Double-clicking edits only in the item list; on the summary grid it does
                // nothing.
                if (dgvProject.Columns.Count == 9)
                {
                    // Reuses the edit button's logic, which works on the selected row rather than
                    // the clicked cell.
                    btnEditInfo_Click(sender, new EventArgs ());
                }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 添加构件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAssembly_Click(object sender, EventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                // The assembly's items go into the selected group.
                TreeNode node = tvArea.SelectedNode;
                // Roots carry no Tag, so this needs a group node and does nothing otherwise.
                if (node != null && node.Tag != null)
                {
                    //获取主材或子工程的ID。
                    modelArea tempArea = (modelArea)node.Tag;
                    //选择构件类型。
                    fmSelectAssembly selectAssembly = new fmSelectAssembly();
                    // Keeps the assembly picker out of the taskbar.
                    selectAssembly.ShowInTaskbar = false;
                    // Only Yes continues.
                    if (selectAssembly.ShowDialog(this) == DialogResult.Yes)
                    {
                        // The picked assembly type; without one with an ID above zero nothing is
                        // added.
                        syAssemblyType at=selectAssembly.seletesyAssemblyType;
                        // Only a stored assembly type is expanded into items.
                        if (at != null && at.ID > 0)
                        {
                            //类型ID
                            syAssembly sa = new syAssembly();
                            // All assemblies of that type are loaded by type ID.
                            sa.AssType = at.ID.ToString();
                            // Collected so all assembly items go in one Add call.
                            List<modelList> listassembly = new List<modelList>();
                            
                            //加入对应构件类型下的构件子项目
                            syAssembly[] assemblyList = sa.LoadAll("AssType");
                            // Each assembly entry becomes one item in the selected group, copying
                            // its quantity, price and total as stored.
                            modelList assembly;
                            // No assemblies leaves the list empty, which leads to the failure
                            // message.
                            if (assemblyList != null && assemblyList.Length > 0)
                            {
                                // One item per assembly entry.
                                foreach (syAssembly item in assemblyList)
                                {
                                    //构件子项目是项目信息
                                    assembly=new modelList ();
                                    // The session user is recorded as creator.
                                    assembly.CreateUser = IXDADEX.comm.Common.SessionUser.UserName.Trim();
                                    // Quantity copied from the assembly.
                                    assembly.mCount = item.AssCount.Trim();
                                    // Remark copied from the assembly.
                                    assembly.mMark = item.Mark.Trim();
                                    // The item name comes from the assembly's project item name.
                                    assembly.mName = item.ProjectInfoName.Trim();
                                    // The item is attached to the selected group.
                                    assembly.ModelAreaID = tempArea.ID.ToString();
                                    // Ties the item to the template so the template-wide total
                                    // includes it.
                                    assembly.ModelMainID = tempModelMain.ID.ToString ();
                                    // Price copied as stored.
                                    assembly.mPrice = item.Price.Trim();
                                    // Line total copied as stored, not recomputed.
                                    assembly.mTotalMoney = item.TotalMoney.Trim();
                                    // Unit copied from the assembly.
                                    assembly.mUnit = item.Unit.Trim();
                                    // Source ID, later used by the edit handler.
                                    assembly.ProjectInfoID = item.ProjectInfoID.Trim();//构件的项目id。
                                    // Added to the list for the single insert below.
                                    listassembly.Add(assembly);
                                }
                            }

                            // Stays 0 when there is nothing to add, which shows the failure
                            // message.
                            int result = 0;
                            // Add is called only with a non-empty list.
                            if(listassembly!=null && listassembly.Count > 0)
                            {
                                // All items are inserted in one call.
                                result = new modelList().Add(listassembly.ToArray());
                            }

                            // A positive result counts as success.
                            if (result > 0)
                            {
                                //更新当前节点主材的列表
                                BindInfoList(node);
                                // Recomputes and stores the template totals.
                                UpdateTotalMoney();

                            }
                            else 
                            { 
                                // Shown on failure or when the type had no assemblies.
                                IXDADEX.comm.Common.ThrowMessage("操作失败！", false, this);
                            }
                            // The picker is closed after the insert attempt, whether it succeeded
                            // or not.
                            selectAssembly.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form from the second tab; nothing unsaved is checked first.
            this.Close();
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Closes the form from the first tab without saving the header fields.
            this.Close();
        }

        /// <summary>
        /// 切换选项卡之前先判断基本信息是否保存。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbmodelinfo_SelectedIndexChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Errors are reported via the handler below.
            try
            {
                //工程项目选中的时候
                if (tbmodelinfo.SelectedTabPageIndex == 1)
                {
                    // The second tab needs a saved template; until then the user is sent back to
                    // the first tab.
                    if (tempModelMain == null || tempModelMain.ID == 0)
                    {
                        // Message shown before sending the user back.
                        IXDADEX.comm.Common.ThrowMessage("请先填写工程基本信息后再进行其它操作！", false, this);
                        //判断是否先钱填写工程基本信息
                        tbmodelinfo.SelectedTabPageIndex = 0;
                        
                    }
                    else
                    {
                        // Selecting the sub-project root keeps SelectNodeType readable for the
                        // buttons on this tab.
                        tvArea.SelectedNode = tvArea.Nodes[0];
                        
                    }
                }
            }
            catch (Exception ex)
            {
                
               // Failures are reported, not thrown.
               ExeptionHandle.CathException(ex);
            }
        }
    }
}
