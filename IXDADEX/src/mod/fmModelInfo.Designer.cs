using System;
using System.Drawing;
using System.Windows.Forms;
namespace IXDADEX.mod
{
    partial class fmModelInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmModelInfo));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("子工程项目");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("主材项目");
            this.tbmodelinfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.button2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSaveMain = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbState = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtMark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbHouseType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAcrage = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tvArea = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgvProject = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTotalMoney = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblManageMoney = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAllMoney = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.lblAreaName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddAssembly = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete_Info = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditInfo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd_Info = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteChildProject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditChildProject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddChildProject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbmodelinfo)).BeginInit();
            this.tbmodelinfo.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHouseType)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbmodelinfo
            // 
            this.tbmodelinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbmodelinfo.Location = new System.Drawing.Point(2, 2);
            this.tbmodelinfo.Name = "tbmodelinfo";
            this.tbmodelinfo.SelectedTabPage = this.xtraTabPage1;
            this.tbmodelinfo.Size = new System.Drawing.Size(1118, 495);
            this.tbmodelinfo.TabIndex = 1;
            this.tbmodelinfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tbmodelinfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbmodelinfo_SelectedIndexChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage1.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage1.Controls.Add(this.kryptonPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1112, 463);
            this.xtraTabPage1.TabPageWidth = 110;
            this.xtraTabPage1.Text = "模板主信息";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.button2);
            this.kryptonPanel1.Controls.Add(this.btnSaveMain);
            this.kryptonPanel1.Controls.Add(this.cbState);
            this.kryptonPanel1.Controls.Add(this.txtMark);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.cbHouseType);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.txtAcrage);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.txtName);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.txtCode);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(1112, 463);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(607, 327);
            this.button2.Name = "button2";
            this.button2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.button2.Size = new System.Drawing.Size(90, 25);
            this.button2.TabIndex = 15;
            this.button2.Values.Image = ((System.Drawing.Image)(resources.GetObject("button2.Values.Image")));
            this.button2.Values.Text = "【退  出】";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.Location = new System.Drawing.Point(415, 327);
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnSaveMain.Size = new System.Drawing.Size(90, 25);
            this.btnSaveMain.TabIndex = 14;
            this.btnSaveMain.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMain.Values.Image")));
            this.btnSaveMain.Values.Text = "【保  存】";
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // cbState
            // 
            this.cbState.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbState.Location = new System.Drawing.Point(614, 187);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(48, 20);
            this.cbState.TabIndex = 10;
            this.cbState.Text = "共享";
            this.cbState.Values.Text = "共享";
            // 
            // txtMark
            // 
            this.txtMark.Location = new System.Drawing.Point(289, 212);
            this.txtMark.Multiline = true;
            this.txtMark.Name = "txtMark";
            this.txtMark.Size = new System.Drawing.Size(535, 73);
            this.txtMark.TabIndex = 9;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(289, 187);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "模板说明：";
            // 
            // cbHouseType
            // 
            this.cbHouseType.DropDownWidth = 156;
            this.cbHouseType.Location = new System.Drawing.Point(668, 67);
            this.cbHouseType.Name = "cbHouseType";
            this.cbHouseType.Size = new System.Drawing.Size(156, 21);
            this.cbHouseType.TabIndex = 7;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(614, 69);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "户型：";
            // 
            // txtAcrage
            // 
            this.txtAcrage.Location = new System.Drawing.Point(668, 118);
            this.txtAcrage.Name = "txtAcrage";
            this.txtAcrage.Size = new System.Drawing.Size(156, 20);
            this.txtAcrage.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(614, 117);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "面积：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(343, 118);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(158, 20);
            this.txtName.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(289, 117);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "名称：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(343, 69);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(158, 20);
            this.txtCode.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(289, 68);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "编码：";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xtraTabPage2.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage2.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage2.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage2.Controls.Add(this.kryptonSplitContainer1);
            this.xtraTabPage2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1112, 463);
            this.xtraTabPage2.TabPageWidth = 110;
            this.xtraTabPage2.Text = "模板构件";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.ContainerBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(64));
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.tvArea);
            this.kryptonSplitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(1112, 463);
            this.kryptonSplitContainer1.SplitterDistance = 156;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // tvArea
            // 
            this.tvArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvArea.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvArea.HideSelection = false;
            this.tvArea.ImageIndex = 0;
            this.tvArea.ImageList = this.imageList1;
            this.tvArea.Location = new System.Drawing.Point(0, 0);
            this.tvArea.Name = "tvArea";
            treeNode1.Name = "nodeProject";
            treeNode1.Text = "子工程项目";
            treeNode2.Name = "nodeMaterial";
            treeNode2.Text = "主材项目";
            this.tvArea.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tvArea.SelectedImageIndex = 0;
            this.tvArea.Size = new System.Drawing.Size(156, 463);
            this.tvArea.TabIndex = 2;
            this.tvArea.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvArea_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "flag_blue.png");
            this.imageList1.Images.SetKeyName(1, "flag_red.png");
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.dgvProject);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 110);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(951, 353);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.AllowUserToResizeRows = false;
            this.dgvProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvProject.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvProject.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProject.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProject.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProject.Location = new System.Drawing.Point(0, 0);
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.RowTemplate.Height = 23;
            this.dgvProject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(951, 353);
            this.dgvProject.TabIndex = 3;
            this.dgvProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProject_CellDoubleClick);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lblTotalMoney);
            this.kryptonPanel2.Controls.Add(this.lblManageMoney);
            this.kryptonPanel2.Controls.Add(this.lblAllMoney);
            this.kryptonPanel2.Controls.Add(this.kryptonSeparator1);
            this.kryptonPanel2.Controls.Add(this.lblAreaName);
            this.kryptonPanel2.Controls.Add(this.btnClose);
            this.kryptonPanel2.Controls.Add(this.btnAddAssembly);
            this.kryptonPanel2.Controls.Add(this.btnDelete_Info);
            this.kryptonPanel2.Controls.Add(this.btnEditInfo);
            this.kryptonPanel2.Controls.Add(this.btnAdd_Info);
            this.kryptonPanel2.Controls.Add(this.btnDeleteChildProject);
            this.kryptonPanel2.Controls.Add(this.btnEditChildProject);
            this.kryptonPanel2.Controls.Add(this.btnAddChildProject);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(951, 110);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.lblTotalMoney.Location = new System.Drawing.Point(508, 78);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.lblTotalMoney.Size = new System.Drawing.Size(74, 26);
            this.lblTotalMoney.TabIndex = 27;
            this.lblTotalMoney.Values.Text = "总造价：元";
            // 
            // lblManageMoney
            // 
            this.lblManageMoney.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.lblManageMoney.Location = new System.Drawing.Point(256, 78);
            this.lblManageMoney.Name = "lblManageMoney";
            this.lblManageMoney.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.lblManageMoney.Size = new System.Drawing.Size(99, 26);
            this.lblManageMoney.TabIndex = 26;
            this.lblManageMoney.Values.Text = "工程管理费：元";
            // 
            // lblAllMoney
            // 
            this.lblAllMoney.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.lblAllMoney.Location = new System.Drawing.Point(23, 78);
            this.lblAllMoney.Name = "lblAllMoney";
            this.lblAllMoney.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.lblAllMoney.Size = new System.Drawing.Size(74, 26);
            this.lblAllMoney.TabIndex = 25;
            this.lblAllMoney.Values.Text = "总金额：元";
            // 
            // kryptonSeparator1
            // 
            this.kryptonSeparator1.Location = new System.Drawing.Point(23, 71);
            this.kryptonSeparator1.Name = "kryptonSeparator1";
            this.kryptonSeparator1.PaletteMode = ((ComponentFactory.Krypton.Toolkit.PaletteMode)(8));
            this.kryptonSeparator1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
            this.kryptonSeparator1.Size = new System.Drawing.Size(350, 3);
            this.kryptonSeparator1.TabIndex = 24;
            // 
            // lblAreaName
            // 
            this.lblAreaName.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(1));
            this.lblAreaName.Location = new System.Drawing.Point(23, 36);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.Size = new System.Drawing.Size(104, 29);
            this.lblAreaName.TabIndex = 23;
            this.lblAreaName.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblAreaName.Values.Image")));
            this.lblAreaName.Values.Text = "工程管理";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(827, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnClose.Size = new System.Drawing.Size(116, 25);
            this.btnClose.TabIndex = 22;
            this.btnClose.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Values.Image")));
            this.btnClose.Values.Text = "【退  出】";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddAssembly
            // 
            this.btnAddAssembly.Location = new System.Drawing.Point(710, 5);
            this.btnAddAssembly.Name = "btnAddAssembly";
            this.btnAddAssembly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAddAssembly.Size = new System.Drawing.Size(116, 25);
            this.btnAddAssembly.TabIndex = 21;
            this.btnAddAssembly.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAssembly.Values.Image")));
            this.btnAddAssembly.Values.Text = "【添加组件】";
            this.btnAddAssembly.Click += new System.EventHandler(this.btnAddAssembly_Click);
            // 
            // btnDelete_Info
            // 
            this.btnDelete_Info.Location = new System.Drawing.Point(593, 5);
            this.btnDelete_Info.Name = "btnDelete_Info";
            this.btnDelete_Info.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnDelete_Info.Size = new System.Drawing.Size(116, 25);
            this.btnDelete_Info.TabIndex = 20;
            this.btnDelete_Info.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete_Info.Values.Image")));
            this.btnDelete_Info.Values.Text = "【删除子项目】";
            this.btnDelete_Info.Click += new System.EventHandler(this.btnDelete_Info_Click);
            // 
            // btnEditInfo
            // 
            this.btnEditInfo.Location = new System.Drawing.Point(476, 5);
            this.btnEditInfo.Name = "btnEditInfo";
            this.btnEditInfo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnEditInfo.Size = new System.Drawing.Size(116, 25);
            this.btnEditInfo.TabIndex = 19;
            this.btnEditInfo.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditInfo.Values.Image")));
            this.btnEditInfo.Values.Text = "【修改子项目】";
            this.btnEditInfo.Click += new System.EventHandler(this.btnEditInfo_Click);
            // 
            // btnAdd_Info
            // 
            this.btnAdd_Info.Location = new System.Drawing.Point(359, 5);
            this.btnAdd_Info.Name = "btnAdd_Info";
            this.btnAdd_Info.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAdd_Info.Size = new System.Drawing.Size(116, 25);
            this.btnAdd_Info.TabIndex = 18;
            this.btnAdd_Info.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Info.Values.Image")));
            this.btnAdd_Info.Values.Text = "【增加子项目】";
            this.btnAdd_Info.Click += new System.EventHandler(this.btnAdd_Info_Click);
            // 
            // btnDeleteChildProject
            // 
            this.btnDeleteChildProject.Location = new System.Drawing.Point(242, 5);
            this.btnDeleteChildProject.Name = "btnDeleteChildProject";
            this.btnDeleteChildProject.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnDeleteChildProject.Size = new System.Drawing.Size(116, 25);
            this.btnDeleteChildProject.TabIndex = 17;
            this.btnDeleteChildProject.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteChildProject.Values.Image")));
            this.btnDeleteChildProject.Values.Text = "【删除子工程】";
            this.btnDeleteChildProject.Click += new System.EventHandler(this.btnDeleteChildProject_Click);
            // 
            // btnEditChildProject
            // 
            this.btnEditChildProject.Location = new System.Drawing.Point(125, 5);
            this.btnEditChildProject.Name = "btnEditChildProject";
            this.btnEditChildProject.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnEditChildProject.Size = new System.Drawing.Size(116, 25);
            this.btnEditChildProject.TabIndex = 16;
            this.btnEditChildProject.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditChildProject.Values.Image")));
            this.btnEditChildProject.Values.Text = "【修改子工程】";
            this.btnEditChildProject.Click += new System.EventHandler(this.btnEditChildProject_Click);
            // 
            // btnAddChildProject
            // 
            this.btnAddChildProject.Location = new System.Drawing.Point(8, 5);
            this.btnAddChildProject.Name = "btnAddChildProject";
            this.btnAddChildProject.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAddChildProject.Size = new System.Drawing.Size(116, 25);
            this.btnAddChildProject.TabIndex = 15;
            this.btnAddChildProject.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChildProject.Values.Image")));
            this.btnAddChildProject.Values.Text = "【增加子工程】";
            this.btnAddChildProject.Click += new System.EventHandler(this.btnAddChildProject_Click);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tbmodelinfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1122, 499);
            this.panelControl1.TabIndex = 2;
            // 
            // fmModelInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 499);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.Name = "fmModelInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程模板";
            this.Load += new System.EventHandler(this.fmModelInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbmodelinfo)).EndInit();
            this.tbmodelinfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHouseType)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tbmodelinfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private TreeView tvArea;
        private ImageList imageList1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAcrage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtCode;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbHouseType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbState;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSaveMain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton button2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddChildProject;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteChildProject;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditChildProject;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete_Info;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd_Info;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAreaName;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAllMoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalMoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblManageMoney;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvProject;
    }
}
