namespace IXDADEX.mod
{
    partial class fmModel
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnNew = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dgvModel = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.clCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHouseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAcreage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProjectMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCreateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnNew);
            this.kryptonPanel1.Controls.Add(this.btnEdit);
            this.kryptonPanel1.Controls.Add(this.btnSelect);
            this.kryptonPanel1.Controls.Add(this.btnClose);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolBar;
            this.kryptonPanel1.Size = new System.Drawing.Size(700, 40);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 25);
            this.btnNew.TabIndex = 0;
            this.btnNew.Values.Text = "【新  建】";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(112, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Values.Text = "【打  开】";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(212, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Values.Text = "【选  择】";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(312, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Values.Text = "【退  出】";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvModel
            // 
            this.dgvModel.AllowUserToAddRows = false;
            this.dgvModel.AllowUserToDeleteRows = false;
            this.dgvModel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvModel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCode,
            this.clModelName,
            this.clHouseType,
            this.clAcreage,
            this.clProjectMoney,
            this.clCreateUser,
            this.clCreateTime});
            this.dgvModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvModel.Location = new System.Drawing.Point(0, 40);
            this.dgvModel.MultiSelect = false;
            this.dgvModel.Name = "dgvModel";
            this.dgvModel.ReadOnly = true;
            this.dgvModel.RowHeadersVisible = false;
            this.dgvModel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvModel.Size = new System.Drawing.Size(700, 360);
            this.dgvModel.TabIndex = 1;
            this.dgvModel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvModel_CellDoubleClick);
            // 
            // clCode
            // 
            this.clCode.DataPropertyName = "Code";
            this.clCode.HeaderText = "模板编号";
            this.clCode.Name = "clCode";
            this.clCode.ReadOnly = true;
            // 
            // clModelName
            // 
            this.clModelName.DataPropertyName = "ModelName";
            this.clModelName.HeaderText = "模板名称";
            this.clModelName.Name = "clModelName";
            this.clModelName.ReadOnly = true;
            // 
            // clHouseType
            // 
            this.clHouseType.DataPropertyName = "HouseType";
            this.clHouseType.HeaderText = "户型";
            this.clHouseType.Name = "clHouseType";
            this.clHouseType.ReadOnly = true;
            // 
            // clAcreage
            // 
            this.clAcreage.DataPropertyName = "Acreage";
            this.clAcreage.HeaderText = "面积";
            this.clAcreage.Name = "clAcreage";
            this.clAcreage.ReadOnly = true;
            // 
            // clProjectMoney
            // 
            this.clProjectMoney.DataPropertyName = "ProjectMoney";
            this.clProjectMoney.HeaderText = "工程总造价";
            this.clProjectMoney.Name = "clProjectMoney";
            this.clProjectMoney.ReadOnly = true;
            // 
            // clCreateUser
            // 
            this.clCreateUser.DataPropertyName = "CreateUser";
            this.clCreateUser.HeaderText = "创建人";
            this.clCreateUser.Name = "clCreateUser";
            this.clCreateUser.ReadOnly = true;
            // 
            // clCreateTime
            // 
            this.clCreateTime.DataPropertyName = "CreateTime";
            this.clCreateTime.HeaderText = "创建时间";
            this.clCreateTime.Name = "clCreateTime";
            this.clCreateTime.ReadOnly = true;
            // 
            // fmModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvModel);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "fmModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程模板";
            this.Load += new System.EventHandler(this.fmModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvModel)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNew;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clModelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHouseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAcreage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProjectMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCreateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCreateTime;
    }
}
