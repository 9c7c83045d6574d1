namespace MenuXlsImport
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.import_group = new System.Windows.Forms.Button();
            this.cleanMenu = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // import_group
            // 
            this.import_group.Location = new System.Drawing.Point(39, 21);
            this.import_group.Name = "import_group";
            this.import_group.Size = new System.Drawing.Size(194, 23);
            this.import_group.TabIndex = 0;
            this.import_group.Text = "导入菜单";
            this.import_group.UseVisualStyleBackColor = true;
            this.import_group.Click += new System.EventHandler(this.Import_group_Click);
            // 
            // cleanMenu
            // 
            this.cleanMenu.Location = new System.Drawing.Point(39, 65);
            this.cleanMenu.Name = "cleanMenu";
            this.cleanMenu.Size = new System.Drawing.Size(194, 23);
            this.cleanMenu.TabIndex = 4;
            this.cleanMenu.Text = "清空菜单";
            this.cleanMenu.UseVisualStyleBackColor = true;
            this.cleanMenu.Click += new System.EventHandler(this.CleanMenu_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(39, 103);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(194, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "清空数据库";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 147);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cleanMenu);
            this.Controls.Add(this.import_group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "uServe菜单导入工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button import_group;
        private System.Windows.Forms.Button cleanMenu;
        private System.Windows.Forms.Button button1;
    }
}
