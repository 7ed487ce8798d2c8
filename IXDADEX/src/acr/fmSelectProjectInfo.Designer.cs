namespace IXDADEX.acr
{
    partial class fmSelectProjectInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvType;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvProjectInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNameOrPYCode;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn columndata;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypeID;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSaveSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteSelect;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSelectProjectInfo));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.dgvType = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.columndata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnCancelSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSaveSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvProjectInfo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSelect = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddInfo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRefresh = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtNameOrPYCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lblName);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(830, 38);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblName.Location = new System.Drawing.Point(372, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(87, 29);
            this.lblName.TabIndex = 0;
            this.lblName.Values.Text = "项目名称";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 38);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.dgvType);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(830, 526);
            this.kryptonSplitContainer1.SplitterDistance = 161;
            this.kryptonSplitContainer1.TabIndex = 2;
            // 
            // dgvType
            // 
            this.dgvType.AllowUserToAddRows = false;
            this.dgvType.AllowUserToDeleteRows = false;
            this.dgvType.AllowUserToResizeRows = false;
            this.dgvType.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columndata,
            this.clName});
            this.dgvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvType.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvType.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvType.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvType.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvType.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvType.Location = new System.Drawing.Point(0, 0);
            this.dgvType.Name = "dgvType";
            this.dgvType.ReadOnly = true;
            this.dgvType.RowHeadersVisible = false;
            this.dgvType.RowTemplate.Height = 23;
            this.dgvType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvType.Size = new System.Drawing.Size(161, 526);
            this.dgvType.TabIndex = 2;
            this.dgvType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvType_CellClick);
            // 
            // columndata
            // 
            this.columndata.DataPropertyName = "ID";
            this.columndata.HeaderText = "ID";
            this.columndata.Name = "columndata";
            this.columndata.ReadOnly = true;
            this.columndata.Visible = false;
            // 
            // clName
            // 
            this.clName.DataPropertyName = "TypeName";
            this.clName.HeaderText = "类别名称";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel3.Controls.Add(this.dgvProjectInfo);
            this.kryptonPanel3.Controls.Add(this.dgvSelect);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 43);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.kryptonPanel3.Size = new System.Drawing.Size(664, 483);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.btnCancelSelect);
            this.kryptonPanel4.Controls.Add(this.btnSaveSelect);
            this.kryptonPanel4.Controls.Add(this.btnEditSelect);
            this.kryptonPanel4.Controls.Add(this.btnDeleteSelect);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 448);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(664, 35);
            this.kryptonPanel4.TabIndex = 4;
            // 
            // btnCancelSelect
            // 
            this.btnCancelSelect.Location = new System.Drawing.Point(470, 5);
            this.btnCancelSelect.Name = "btnCancelSelect";
            this.btnCancelSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnCancelSelect.Size = new System.Drawing.Size(90, 25);
            this.btnCancelSelect.TabIndex = 13;
            this.btnCancelSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelSelect.Values.Image")));
            this.btnCancelSelect.Values.Text = "【取  消】";
            this.btnCancelSelect.Click += new System.EventHandler(this.btnCancelSelect_Click);
            // 
            // btnSaveSelect
            // 
            this.btnSaveSelect.Location = new System.Drawing.Point(348, 5);
            this.btnSaveSelect.Name = "btnSaveSelect";
            this.btnSaveSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnSaveSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSaveSelect.TabIndex = 12;
            this.btnSaveSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSelect.Values.Image")));
            this.btnSaveSelect.Values.Text = "【确  定】";
            this.btnSaveSelect.Click += new System.EventHandler(this.btnSaveSelect_Click);
            // 
            // btnEditSelect
            // 
            this.btnEditSelect.Location = new System.Drawing.Point(226, 5);
            this.btnEditSelect.Name = "btnEditSelect";
            this.btnEditSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnEditSelect.Size = new System.Drawing.Size(90, 25);
            this.btnEditSelect.TabIndex = 11;
            this.btnEditSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSelect.Values.Image")));
            this.btnEditSelect.Values.Text = "【修  改】";
            this.btnEditSelect.Click += new System.EventHandler(this.btnEditSelect_Click);
            // 
            // btnDeleteSelect
            // 
            this.btnDeleteSelect.Location = new System.Drawing.Point(104, 5);
            this.btnDeleteSelect.Name = "btnDeleteSelect";
            this.btnDeleteSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnDeleteSelect.Size = new System.Drawing.Size(90, 25);
            this.btnDeleteSelect.TabIndex = 10;
            this.btnDeleteSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelect.Values.Image")));
            this.btnDeleteSelect.Values.Text = "【删  除】";
            this.btnDeleteSelect.Click += new System.EventHandler(this.btnDeleteSelect_Click);
            // 
            // dgvProjectInfo
            // 
            this.dgvProjectInfo.AllowUserToAddRows = false;
            this.dgvProjectInfo.AllowUserToDeleteRows = false;
            this.dgvProjectInfo.AllowUserToResizeRows = false;
            this.dgvProjectInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProjectInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvProjectInfo.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvProjectInfo.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvProjectInfo.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProjectInfo.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProjectInfo.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvProjectInfo.Location = new System.Drawing.Point(5, 3);
            this.dgvProjectInfo.Name = "dgvProjectInfo";
            this.dgvProjectInfo.ReadOnly = true;
            this.dgvProjectInfo.RowHeadersVisible = false;
            this.dgvProjectInfo.RowTemplate.Height = 23;
            this.dgvProjectInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProjectInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectInfo.Size = new System.Drawing.Size(654, 199);
            this.dgvProjectInfo.TabIndex = 2;
            this.dgvProjectInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectInfo_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ID";
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ProjectName";
            this.Column2.HeaderText = "项目名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Price";
            this.Column3.HeaderText = "单价";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Unit";
            this.Column4.HeaderText = "单位";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Mark";
            this.Column5.HeaderText = "材料工艺及说明";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "ProjectType";
            this.Column6.HeaderText = "类型";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clID,
            this.clProjectName,
            this.clPrice,
            this.clUnit,
            this.clCount,
            this.clMoney,
            this.clmark,
            this.clTypeID});
            this.dgvSelect.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvSelect.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgvSelect.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvSelect.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvSelect.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvSelect.Location = new System.Drawing.Point(5, 209);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.Height = 23;
            this.dgvSelect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new System.Drawing.Size(654, 233);
            this.dgvSelect.TabIndex = 3;
            this.dgvSelect.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellDoubleClick);
            // 
            // clID
            // 
            this.clID.HeaderText = "ID";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Visible = false;
            // 
            // clProjectName
            // 
            this.clProjectName.HeaderText = "项目名称";
            this.clProjectName.Name = "clProjectName";
            this.clProjectName.ReadOnly = true;
            // 
            // clPrice
            // 
            this.clPrice.HeaderText = "单价";
            this.clPrice.Name = "clPrice";
            this.clPrice.ReadOnly = true;
            // 
            // clUnit
            // 
            this.clUnit.HeaderText = "单位";
            this.clUnit.Name = "clUnit";
            this.clUnit.ReadOnly = true;
            // 
            // clCount
            // 
            this.clCount.HeaderText = "用量";
            this.clCount.Name = "clCount";
            this.clCount.ReadOnly = true;
            // 
            // clMoney
            // 
            this.clMoney.HeaderText = "合计金额";
            this.clMoney.Name = "clMoney";
            this.clMoney.ReadOnly = true;
            // 
            // clmark
            // 
            this.clmark.HeaderText = "附加说明";
            this.clmark.Name = "clmark";
            this.clmark.ReadOnly = true;
            // 
            // clTypeID
            // 
            this.clTypeID.HeaderText = "TypeID";
            this.clTypeID.Name = "clTypeID";
            this.clTypeID.ReadOnly = true;
            this.clTypeID.Visible = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnSearch);
            this.kryptonPanel2.Controls.Add(this.btnAddInfo);
            this.kryptonPanel2.Controls.Add(this.btnRefresh);
            this.kryptonPanel2.Controls.Add(this.txtNameOrPYCode);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(664, 43);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Command;
            this.btnSearch.Location = new System.Drawing.Point(352, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Values.Image")));
            this.btnSearch.Values.Text = "【查  找】";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddInfo
            // 
            this.btnAddInfo.Location = new System.Drawing.Point(556, 9);
            this.btnAddInfo.Name = "btnAddInfo";
            this.btnAddInfo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAddInfo.Size = new System.Drawing.Size(90, 25);
            this.btnAddInfo.TabIndex = 10;
            this.btnAddInfo.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInfo.Values.Image")));
            this.btnAddInfo.Values.Text = "【添  加】";
            this.btnAddInfo.Click += new System.EventHandler(this.btnAddInfo_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(454, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnRefresh.Size = new System.Drawing.Size(90, 25);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Values.Image")));
            this.btnRefresh.Values.Text = "【全  部】";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtNameOrPYCode
            // 
            this.txtNameOrPYCode.Location = new System.Drawing.Point(168, 14);
            this.txtNameOrPYCode.Name = "txtNameOrPYCode";
            this.txtNameOrPYCode.Size = new System.Drawing.Size(164, 20);
            this.txtNameOrPYCode.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(5, 14);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(160, 20);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "请输入名称或拼音码查询：";
            // 
            // fmSelectProjectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 564);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "fmSelectProjectInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择装修项目";
            this.Load += new System.EventHandler(this.fmSelectProjectInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
