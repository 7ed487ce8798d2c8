namespace IXDADEX.ass
{
    partial class fmAssembly
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmAssembly));
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgvType = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnAddType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvAssembly = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnDeleteAssembly = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEditAssembly = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddNewAssembly = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlListBox;
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonPanel1);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.dgvAssembly);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighInternalProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(1146, 490);
            this.kryptonSplitContainer1.SplitterDistance = 314;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.dgvType);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 36);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlListBox;
            this.kryptonPanel2.Size = new System.Drawing.Size(314, 454);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // dgvType
            // 
            this.dgvType.AllowUserToAddRows = false;
            this.dgvType.AllowUserToDeleteRows = false;
            this.dgvType.AllowUserToResizeRows = false;
            this.dgvType.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.Column9});
            this.dgvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvType.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvType.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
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
            this.dgvType.Size = new System.Drawing.Size(314, 454);
            this.dgvType.TabIndex = 1;
            this.dgvType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvType_CellClick);
            this.dgvType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvType_CellDoubleClick);
            this.dgvType.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvType_CellFormatting);
            // 
            // clName
            // 
            this.clName.DataPropertyName = "AssemblyName";
            this.clName.HeaderText = "组件名称";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "IsShare";
            this.Column9.HeaderText = "状态";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnAddType);
            this.kryptonPanel1.Controls.Add(this.btnDeleteType);
            this.kryptonPanel1.Controls.Add(this.btnEditType);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlListBox;
            this.kryptonPanel1.Size = new System.Drawing.Size(314, 36);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btnAddType
            // 
            this.btnAddType.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAddType.Location = new System.Drawing.Point(16, 5);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAddType.Size = new System.Drawing.Size(90, 25);
            this.btnAddType.TabIndex = 8;
            this.btnAddType.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAddType.Values.Image")));
            this.btnAddType.Values.Text = "【增  加】";
            this.btnAddType.Click += new System.EventHandler(this.btnAddType_Click);
            // 
            // btnDeleteType
            // 
            this.btnDeleteType.Location = new System.Drawing.Point(208, 5);
            this.btnDeleteType.Name = "btnDeleteType";
            this.btnDeleteType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnDeleteType.Size = new System.Drawing.Size(90, 25);
            this.btnDeleteType.TabIndex = 7;
            this.btnDeleteType.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteType.Values.Image")));
            this.btnDeleteType.Values.Text = "【删  除】";
            this.btnDeleteType.Click += new System.EventHandler(this.btnDeleteType_Click);
            // 
            // btnEditType
            // 
            this.btnEditType.Location = new System.Drawing.Point(111, 5);
            this.btnEditType.Name = "btnEditType";
            this.btnEditType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnEditType.Size = new System.Drawing.Size(90, 25);
            this.btnEditType.TabIndex = 6;
            this.btnEditType.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditType.Values.Image")));
            this.btnEditType.Values.Text = "【编  辑】";
            this.btnEditType.Click += new System.EventHandler(this.btnEditType_Click);
            // 
            // dgvAssembly
            // 
            this.dgvAssembly.AllowUserToAddRows = false;
            this.dgvAssembly.AllowUserToDeleteRows = false;
            this.dgvAssembly.AllowUserToResizeRows = false;
            this.dgvAssembly.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAssembly.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clID,
            this.dataGridViewTextBoxColumn2,
            this.Column2,
            this.Column1,
            this.Column10,
            this.Column11,
            this.Column3,
            this.clProjectInfo,
            this.clitem});
            this.dgvAssembly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAssembly.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgvAssembly.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgvAssembly.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvAssembly.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvAssembly.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgvAssembly.Location = new System.Drawing.Point(0, 36);
            this.dgvAssembly.Name = "dgvAssembly";
            this.dgvAssembly.ReadOnly = true;
            this.dgvAssembly.RowHeadersVisible = false;
            this.dgvAssembly.RowTemplate.Height = 23;
            this.dgvAssembly.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAssembly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssembly.Size = new System.Drawing.Size(827, 454);
            this.dgvAssembly.TabIndex = 2;
            this.dgvAssembly.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAssembly_CellDoubleClick);
            this.dgvAssembly.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvAssembly_CellPainting);
            // 
            // clID
            // 
            this.clID.HeaderText = "clID";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "项目名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "计量单位";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "单价";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "用量";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "合计";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Mark";
            this.Column3.HeaderText = "材料工艺及说明";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // clProjectInfo
            // 
            this.clProjectInfo.HeaderText = "clProjectInfo";
            this.clProjectInfo.Name = "clProjectInfo";
            this.clProjectInfo.ReadOnly = true;
            this.clProjectInfo.Visible = false;
            // 
            // clitem
            // 
            this.clitem.HeaderText = "item";
            this.clitem.Name = "clitem";
            this.clitem.ReadOnly = true;
            this.clitem.Visible = false;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel3.Controls.Add(this.btnDeleteAssembly);
            this.kryptonPanel3.Controls.Add(this.btnEditAssembly);
            this.kryptonPanel3.Controls.Add(this.btnAddNewAssembly);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlRibbon;
            this.kryptonPanel3.Size = new System.Drawing.Size(827, 36);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(5, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(87, 26);
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Text = "组件构成项目";
            // 
            // btnDeleteAssembly
            // 
            this.btnDeleteAssembly.Location = new System.Drawing.Point(476, 5);
            this.btnDeleteAssembly.Name = "btnDeleteAssembly";
            this.btnDeleteAssembly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnDeleteAssembly.Size = new System.Drawing.Size(90, 25);
            this.btnDeleteAssembly.TabIndex = 12;
            this.btnDeleteAssembly.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteAssembly.Values.Image")));
            this.btnDeleteAssembly.Values.Text = "【删  除】";
            this.btnDeleteAssembly.Click += new System.EventHandler(this.btnDeleteAssembly_Click);
            // 
            // btnEditAssembly
            // 
            this.btnEditAssembly.Location = new System.Drawing.Point(369, 5);
            this.btnEditAssembly.Name = "btnEditAssembly";
            this.btnEditAssembly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnEditAssembly.Size = new System.Drawing.Size(90, 25);
            this.btnEditAssembly.TabIndex = 10;
            this.btnEditAssembly.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnEditAssembly.Values.Image")));
            this.btnEditAssembly.Values.Text = "【修  改】";
            this.btnEditAssembly.Click += new System.EventHandler(this.btnEditAssembly_Click);
            // 
            // btnAddNewAssembly
            // 
            this.btnAddNewAssembly.Location = new System.Drawing.Point(260, 5);
            this.btnAddNewAssembly.Name = "btnAddNewAssembly";
            this.btnAddNewAssembly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnAddNewAssembly.Size = new System.Drawing.Size(90, 25);
            this.btnAddNewAssembly.TabIndex = 9;
            this.btnAddNewAssembly.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewAssembly.Values.Image")));
            this.btnAddNewAssembly.Values.Text = "【增  加】";
            this.btnAddNewAssembly.Click += new System.EventHandler(this.btnAddNewAssembly_Click);
            // 
            // fmAssembly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 490);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "fmAssembly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组件管理";
            this.Load += new System.EventHandler(this.fmAssembly_Load);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            this.ResumeLayout(false);

        }



        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvType;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEditAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddNewAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProjectInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clitem;

        
    }
}
