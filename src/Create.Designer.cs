namespace DNTB控件配置工具
{
    partial class Create
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox CType;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox CPath;
        private System.Windows.Forms.Button BrowerBtn;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CanelBtn;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Create));
            this.CType = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.CPath = new System.Windows.Forms.TextBox();
            this.BrowerBtn = new System.Windows.Forms.Button();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CanelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CType
            // 
            this.CType.ColumnWidth = 20;
            this.CType.Font = new System.Drawing.Font("宋体", 10F);
            this.CType.FormattingEnabled = true;
            this.CType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CType.Items.AddRange(new object[] {
            "默认菜单配置文件",
            "所有菜单项配置文件",
            "三行菜单项配置文件",
            "上传配置文件"});
            this.CType.Location = new System.Drawing.Point(11, 12);
            this.CType.Name = "CType";
            this.CType.Size = new System.Drawing.Size(410, 160);
            this.CType.TabIndex = 0;
            // 
            // CPath
            // 
            this.CPath.Location = new System.Drawing.Point(11, 192);
            this.CPath.Name = "CPath";
            this.CPath.Size = new System.Drawing.Size(327, 21);
            this.CPath.TabIndex = 9;
            this.CPath.TabStop = false;
            // 
            // BrowerBtn
            // 
            this.BrowerBtn.Location = new System.Drawing.Point(344, 190);
            this.BrowerBtn.Name = "BrowerBtn";
            this.BrowerBtn.Size = new System.Drawing.Size(75, 23);
            this.BrowerBtn.TabIndex = 1;
            this.BrowerBtn.Text = "浏 览";
            this.BrowerBtn.UseVisualStyleBackColor = true;
            this.BrowerBtn.Click += new System.EventHandler(this.BrowerBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(73, 259);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 23);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "确 定";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CanelBtn
            // 
            this.CanelBtn.Location = new System.Drawing.Point(222, 258);
            this.CanelBtn.Name = "CanelBtn";
            this.CanelBtn.Size = new System.Drawing.Size(75, 23);
            this.CanelBtn.TabIndex = 3;
            this.CanelBtn.Text = "取 消";
            this.CanelBtn.UseVisualStyleBackColor = true;
            this.CanelBtn.Click += new System.EventHandler(this.CanelBtn_Click);
            // 
            // Create
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 313);
            this.Controls.Add(this.CanelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.BrowerBtn);
            this.Controls.Add(this.CPath);
            this.Controls.Add(this.CType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 340);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 340);
            this.Name = "Create";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建窗口";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
