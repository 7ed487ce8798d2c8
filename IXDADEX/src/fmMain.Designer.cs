namespace IXDADEX
{
    partial class fmMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miModel = new System.Windows.Forms.ToolStripMenuItem();
            this.miCreateByModel = new System.Windows.Forms.ToolStripMenuItem();
            this.miAssembly = new System.Windows.Forms.ToolStripMenuItem();
            this.miUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.miUploadProject = new System.Windows.Forms.ToolStripMenuItem();
            this.miUploadMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miModel,
            this.miCreateByModel,
            this.miAssembly,
            this.miUpload});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // miModel
            // 
            this.miModel.Name = "miModel";
            this.miModel.Text = "工程模板";
            this.miModel.Click += new System.EventHandler(this.miModel_Click);
            // 
            // miCreateByModel
            // 
            this.miCreateByModel.Name = "miCreateByModel";
            this.miCreateByModel.Text = "按模板新建工程";
            this.miCreateByModel.Click += new System.EventHandler(this.miCreateByModel_Click);
            // 
            // miAssembly
            // 
            this.miAssembly.Name = "miAssembly";
            this.miAssembly.Text = "组件管理";
            this.miAssembly.Click += new System.EventHandler(this.miAssembly_Click);
            // 
            // miUpload
            // 
            this.miUpload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUploadProject,
            this.miUploadMaterial});
            this.miUpload.Name = "miUpload";
            this.miUpload.Text = "导入Excel";
            // 
            // miUploadProject
            // 
            this.miUploadProject.Name = "miUploadProject";
            this.miUploadProject.Text = "导入装修项目";
            this.miUploadProject.Click += new System.EventHandler(this.miUploadProject_Click);
            // 
            // miUploadMaterial
            // 
            this.miUploadMaterial.Name = "miUploadMaterial";
            this.miUploadMaterial.Text = "导入主材";
            this.miUploadMaterial.Click += new System.EventHandler(this.miUploadMaterial_Click);
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "装修报价";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miModel;
        private System.Windows.Forms.ToolStripMenuItem miCreateByModel;
        private System.Windows.Forms.ToolStripMenuItem miAssembly;
        private System.Windows.Forms.ToolStripMenuItem miUpload;
        private System.Windows.Forms.ToolStripMenuItem miUploadProject;
        private System.Windows.Forms.ToolStripMenuItem miUploadMaterial;
    }
}
