namespace IXDADEX.acr
{
    partial class fmSelectMaterial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSelectMaterial));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.dgvType = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.columndata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSelect = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaterial = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnCancelSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSaveSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.button1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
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
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            this.kryptonPanel1.Size = new System.Drawing.Size(897, 39);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblName.Location = new System.Drawing.Point(405, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(87, 29);
            this.lblName.TabIndex = 1;
            this.lblName.Values.Text = "项目名称";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 39);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.dgvType);
            this.kryptonSplitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.dgvSelect);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.dgvMaterial);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(897, 532);
            this.kryptonSplitContainer1.SplitterDistance = 229;
            this.kryptonSplitContainer1.TabIndex = 1;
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
            this.dgvType.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvType.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlSchemeFixed;
            this.dgvType.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvType.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvType.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvType.Location = new System.Drawing.Point(0, 0);
            this.dgvType.Name = "dgvType";
            this.dgvType.ReadOnly = true;
            this.dgvType.RowHeadersVisible = false;
            this.dgvType.RowTemplate.Height = 23;
            this.dgvType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvType.Size = new System.Drawing.Size(229, 532);
            this.dgvType.TabIndex = 3;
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
            this.dgvSelect.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvSelect.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlSchemeFixed;
            this.dgvSelect.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvSelect.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvSelect.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvSelect.Location = new System.Drawing.Point(5, 253);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.RowTemplate.Height = 23;
            this.dgvSelect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Size = new System.Drawing.Size(654, 233);
            this.dgvSelect.TabIndex = 4;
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
            // dgvMaterial
            // 
            this.dgvMaterial.AllowUserToAddRows = false;
            this.dgvMaterial.AllowUserToDeleteRows = false;
            this.dgvMaterial.AllowUserToResizeRows = false;
            this.dgvMaterial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaterial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvMaterial.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dgvMaterial.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlSchemeFixed;
            this.dgvMaterial.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvMaterial.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvMaterial.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvMaterial.Location = new System.Drawing.Point(5, 34);
            this.dgvMaterial.Name = "dgvMaterial";
            this.dgvMaterial.ReadOnly = true;
            this.dgvMaterial.RowHeadersVisible = false;
            this.dgvMaterial.RowTemplate.Height = 23;
            this.dgvMaterial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMaterial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterial.Size = new System.Drawing.Size(654, 213);
            this.dgvMaterial.TabIndex = 3;
            this.dgvMaterial.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterial_CellDoubleClick);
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
            this.Column2.DataPropertyName = "MaterialName";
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
            this.Column6.DataPropertyName = "TypeName";
            this.Column6.HeaderText = "类型";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.btnCancelSelect);
            this.kryptonPanel3.Controls.Add(this.btnSaveSelect);
            this.kryptonPanel3.Controls.Add(this.btnEditSelect);
            this.kryptonPanel3.Controls.Add(this.btnDeleteSelect);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 488);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            this.kryptonPanel3.Size = new System.Drawing.Size(663, 44);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // btnCancelSelect
            // 
            this.btnCancelSelect.Location = new System.Drawing.Point(430, 10);
            this.btnCancelSelect.Name = "btnCancelSelect";
            this.btnCancelSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.btnCancelSelect.Size = new System.Drawing.Size(90, 25);
            this.btnCancelSelect.TabIndex = 17;
            this.btnCancelSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelSelect.Values.Image")));
            this.btnCancelSelect.Values.Text = "【取  消】";
            this.btnCancelSelect.Click += new System.EventHandler(this.btnCancelSelect_Click);
            // 
            // btnSaveSelect
            // 
            this.btnSaveSelect.Location = new System.Drawing.Point(334, 10);
            this.btnSaveSelect.Name = "btnSaveSelect";
            this.btnSaveSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.btnSaveSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSaveSelect.TabIndex = 16;
            this.btnSaveSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSelect.Values.Image")));
            this.btnSaveSelect.Values.Text = "【确  定】";
            this.btnSaveSelect.Click += new System.EventHandler(this.btnSaveSelect_Click);
            // 
            // btnEditSelect
            // 
            this.btnEditSelect.Location = new System.Drawing.Point(238, 10);
            this.btnEditSelect.Name = "btnEditSelect";
            this.btnEditSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.btnEditSelect.Size = new System.Drawing.Size(90, 25);
            this.btnEditSelect.TabIndex = 15;
            this.btnEditSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSelect.Values.Image")));
            this.btnEditSelect.Values.Text = "【修  改】";
            this.btnEditSelect.Click += new System.EventHandler(this.btnEditSelect_Click);
            // 
            // btnDeleteSelect
            // 
            this.btnDeleteSelect.Location = new System.Drawing.Point(142, 10);
            this.btnDeleteSelect.Name = "btnDeleteSelect";
            this.btnDeleteSelect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.btnDeleteSelect.Size = new System.Drawing.Size(90, 25);
            this.btnDeleteSelect.TabIndex = 14;
            this.btnDeleteSelect.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelect.Values.Image")));
            this.btnDeleteSelect.Values.Text = "【删  除】";
            this.btnDeleteSelect.Click += new System.EventHandler(this.btnDeleteSelect_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnAdd);
            this.kryptonPanel2.Controls.Add(this.button1);
            this.kryptonPanel2.Controls.Add(this.txtName);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            this.kryptonPanel2.Size = new System.Drawing.Size(663, 32);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(492, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Values.Image")));
            this.btnAdd.Values.Text = "【添  加】";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(396, 3);
            this.button1.Name = "button1";
            this.button1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2007Blue;
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 14;
            this.button1.Values.Image = ((System.Drawing.Image)(resources.GetObject("button1.Values.Image")));
            this.button1.Values.Text = "【全  部】";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(176, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(164, 20);
            this.txtName.TabIndex = 13;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(160, 20);
            this.kryptonLabel2.TabIndex = 12;
            this.kryptonLabel2.Values.Text = "请输入名称或拼音码查询：";
            // 
            // fmSelectMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 571);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "fmSelectMaterial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择材料";
            this.Load += new System.EventHandler(this.fmSelectMaterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblName;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columndata;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton button1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSaveSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypeID;
    }
}
