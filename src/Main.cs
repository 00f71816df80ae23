/*
 * A Windows Forms editor for one XML upload-settings file. The settings panel stays hidden until
 * New or Open supplies a file; then UpBinder copies 23 settings from the file's first inferred
 * table into text boxes, radio-button pairs and a combo box. Edits raise change handlers that set
 * m_bEdit and add a "*" to the title, except while m_bBinder is true during binding. Saving goes
 * through SaveUpload, which reloads the file named by m_sSaveFileName as the base XML document,
 * writes each control's value into the matching child of the configuration root and saves to the
 * chosen path. Opening or creating another file, closing the file or closing the window first
 * offers to save pending edits through the Save dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml;


namespace DNTB控件配置工具
{
    /// <summary>
    /// Main 的摘要说明。
    /// </summary>
    public class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// The designer fields below are named after the settings they show. Each Yes/No choice is
        /// a pair of radio buttons alone in a small panel, and radio buttons are mutually exclusive
        /// only within their container, so each pair works apart from the others. The three
        /// NamePanel panels hold the prefix text boxes that are shown only when the matching copy
        /// is set to Yes.
        /// </summary>
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.Panel UploadPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dirMaxSize;
        private System.Windows.Forms.TextBox fileMaxSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton autoNameAllow;
        private System.Windows.Forms.RadioButton autoNameUnallow;
        private System.Windows.Forms.Panel autoNamePanel;
        private System.Windows.Forms.RadioButton allowUploadY;
        private System.Windows.Forms.Panel allowUploadPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton allowUploadN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel WaterMarkPanel;
        private System.Windows.Forms.RadioButton WaterMarkClose;
        private System.Windows.Forms.RadioButton WaterMarkOpen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton wordWaterMarkY;
        private System.Windows.Forms.RadioButton wordWaterMarkN;
        private System.Windows.Forms.Panel wordCopyPanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton crWordCopyN;
        private System.Windows.Forms.RadioButton crWordCopyY;
        private System.Windows.Forms.TextBox wordcopyName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox waterMarkWord;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton imgWaterMarkN;
        private System.Windows.Forms.RadioButton imgWaterMarkY;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel imgCopyPanel;
        private System.Windows.Forms.RadioButton imgCopyN;
        private System.Windows.Forms.RadioButton imgCopyY;
        private System.Windows.Forms.TextBox imgCopyName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox waterMarkImgPath;
        private System.Windows.Forms.Panel thumbnailPanel;
        private System.Windows.Forms.RadioButton thumbnailN;
        private System.Windows.Forms.RadioButton thnumbnailY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel wordCopyNamePanel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel thumbnailCopyPanel;
        private System.Windows.Forms.RadioButton thumbnailCopyN;
        private System.Windows.Forms.RadioButton thumbnailCopyY;
        private System.Windows.Forms.Panel thumbnailCopyNamePanel;
        private System.Windows.Forms.TextBox thumbnailCopyName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel imgCopyNamePanel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// The four items are in the order that UpBinder and SaveUpload map to the codes HW, W, H
        /// and Cut, so reordering or inserting items changes which code is saved.
        /// </summary>
        private System.Windows.Forms.ComboBox thumbnailType;
        private System.Windows.Forms.Panel delFilePanel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox thumbnailHeight;
        private System.Windows.Forms.TextBox thumbnailWidth;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton delFileN;
        private System.Windows.Forms.RadioButton delFileY;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel renameFilePanel;
        private System.Windows.Forms.RadioButton renameFileN;
        private System.Windows.Forms.RadioButton renameFileY;
        private System.Windows.Forms.Panel showListPanel;
        private System.Windows.Forms.RadioButton showListN;
        private System.Windows.Forms.RadioButton showListY;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox UpFileType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox UpImgType;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox upMediaType;
        private System.Windows.Forms.TextBox upTemplateType;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// The filter lists only *.config files, and the chosen path is checked by CheckUpload
        /// before anything is bound.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFile;
        /// <summary>
        /// Shared by Save As and by the save prompts in Close_Click and Main_Closed; DefaultExt
        /// adds ".config" when the typed name has no extension.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;



        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Path of the file being edited, where an empty string means no file is open; Save, Save
        /// As and the close prompts then write nothing. SaveUpload always reads this path as the
        /// base document, so the file must still exist when saving.
        /// </summary>
        public string m_sSaveFileName = "";
        /// <summary>
        /// Records which handler started the current file: "create" from New or "open" from Open.
        /// </summary>
        public string m_sSaveType = "";
        /// <summary>
        /// Set by every wired change handler and cleared by Save, Save As, Close_Click and after
        /// each binding. Main_Closed and Close_Click prompt to save only while it is true.
        /// </summary>
        public bool m_bEdit = false;
        /// <summary>
        /// True only while UpBinder runs from create_Onclick or OpenFile_Click, so SetFormTitle
        /// leaves the title without "*" for changes made by binding.
        /// </summary>
        public bool m_bBinder = false;

        /// <summary>
        /// InitializeComponent builds the controls and wires all handlers; the settings panel is
        /// hidden later by Main_Load, not here.
        /// </summary>
        public Main()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and the work is
            // done by base.Dispose, which disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menu = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadPanel = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.upTemplateType = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.upMediaType = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.UpImgType = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.UpFileType = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.showListPanel = new System.Windows.Forms.Panel();
            this.showListN = new System.Windows.Forms.RadioButton();
            this.showListY = new System.Windows.Forms.RadioButton();
            this.renameFilePanel = new System.Windows.Forms.Panel();
            this.renameFileN = new System.Windows.Forms.RadioButton();
            this.renameFileY = new System.Windows.Forms.RadioButton();
            this.delFilePanel = new System.Windows.Forms.Panel();
            this.delFileN = new System.Windows.Forms.RadioButton();
            this.delFileY = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.thumbnailHeight = new System.Windows.Forms.TextBox();
            this.thumbnailWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.thumbnailType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.imgCopyNamePanel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.imgCopyName = new System.Windows.Forms.TextBox();
            this.thumbnailCopyNamePanel = new System.Windows.Forms.Panel();
            this.thumbnailCopyName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.thumbnailCopyPanel = new System.Windows.Forms.Panel();
            this.thumbnailCopyN = new System.Windows.Forms.RadioButton();
            this.thumbnailCopyY = new System.Windows.Forms.RadioButton();
            this.wordCopyNamePanel = new System.Windows.Forms.Panel();
            this.wordcopyName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.thumbnailPanel = new System.Windows.Forms.Panel();
            this.thumbnailN = new System.Windows.Forms.RadioButton();
            this.thnumbnailY = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.waterMarkImgPath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.imgCopyPanel = new System.Windows.Forms.Panel();
            this.imgCopyN = new System.Windows.Forms.RadioButton();
            this.imgCopyY = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.imgWaterMarkN = new System.Windows.Forms.RadioButton();
            this.imgWaterMarkY = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.waterMarkWord = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.wordCopyPanel = new System.Windows.Forms.Panel();
            this.crWordCopyN = new System.Windows.Forms.RadioButton();
            this.crWordCopyY = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wordWaterMarkN = new System.Windows.Forms.RadioButton();
            this.wordWaterMarkY = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.WaterMarkPanel = new System.Windows.Forms.Panel();
            this.WaterMarkClose = new System.Windows.Forms.RadioButton();
            this.WaterMarkOpen = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.allowUploadPanel = new System.Windows.Forms.Panel();
            this.allowUploadN = new System.Windows.Forms.RadioButton();
            this.allowUploadY = new System.Windows.Forms.RadioButton();
            this.autoNamePanel = new System.Windows.Forms.Panel();
            this.autoNameAllow = new System.Windows.Forms.RadioButton();
            this.autoNameUnallow = new System.Windows.Forms.RadioButton();
            this.fileMaxSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dirMaxSize = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu.SuspendLayout();
            this.UploadPanel.SuspendLayout();
            this.showListPanel.SuspendLayout();
            this.renameFilePanel.SuspendLayout();
            this.delFilePanel.SuspendLayout();
            this.imgCopyNamePanel.SuspendLayout();
            this.thumbnailCopyNamePanel.SuspendLayout();
            this.thumbnailCopyPanel.SuspendLayout();
            this.wordCopyNamePanel.SuspendLayout();
            this.thumbnailPanel.SuspendLayout();
            this.imgCopyPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.wordCopyPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.WaterMarkPanel.SuspendLayout();
            this.allowUploadPanel.SuspendLayout();
            this.autoNamePanel.SuspendLayout();
            this.SuspendLayout();
            // menu
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(832, 24);
            this.menu.TabIndex = 0;
            this.menu.Text = "menuStrip1";
            // 文件FToolStripMenuItem
            this.文件FToolStripMenuItem.Checked = true;
            this.文件FToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建NToolStripMenuItem,
            this.打开OToolStripMenuItem,
            this.保存SToolStripMenuItem,
            this.另存为AToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.退出XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.文件FToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 新建NToolStripMenuItem
            this.新建NToolStripMenuItem.Name = "新建NToolStripMenuItem";
            this.新建NToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.新建NToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.新建NToolStripMenuItem.Text = "新建(&N)";
            this.新建NToolStripMenuItem.Click += new System.EventHandler(this.create_Onclick);
            // 打开OToolStripMenuItem
            this.打开OToolStripMenuItem.Name = "打开OToolStripMenuItem";
            this.打开OToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.打开OToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.打开OToolStripMenuItem.Text = "打开(&O)";
            this.打开OToolStripMenuItem.Click += new System.EventHandler(this.OpenFile_Click);
            // 保存SToolStripMenuItem
            this.保存SToolStripMenuItem.Name = "保存SToolStripMenuItem";
            this.保存SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.保存SToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.保存SToolStripMenuItem.Text = "保存(&S)";
            this.保存SToolStripMenuItem.Click += new System.EventHandler(this.SaveFile_Click);
            // 另存为AToolStripMenuItem
            this.另存为AToolStripMenuItem.Name = "另存为AToolStripMenuItem";
            this.另存为AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.另存为AToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.另存为AToolStripMenuItem.Text = "另存为(&A)";
            this.另存为AToolStripMenuItem.Click += new System.EventHandler(this.savaas_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 退出XToolStripMenuItem
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.ShortcutKeyDisplayString = "X";
            this.退出XToolStripMenuItem.ShowShortcutKeys = false;
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.exit_onclick);
            // 帮助HToolStripMenuItem
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 关于AToolStripMenuItem
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.ShortcutKeyDisplayString = "A";
            this.关于AToolStripMenuItem.ShowShortcutKeys = false;
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.About_Onclick);
            // UploadPanel
            this.UploadPanel.Controls.Add(this.label30);
            this.UploadPanel.Controls.Add(this.label29);
            this.UploadPanel.Controls.Add(this.label28);
            this.UploadPanel.Controls.Add(this.label27);
            this.UploadPanel.Controls.Add(this.upTemplateType);
            this.UploadPanel.Controls.Add(this.label26);
            this.UploadPanel.Controls.Add(this.upMediaType);
            this.UploadPanel.Controls.Add(this.label25);
            this.UploadPanel.Controls.Add(this.UpImgType);
            this.UploadPanel.Controls.Add(this.label24);
            this.UploadPanel.Controls.Add(this.UpFileType);
            this.UploadPanel.Controls.Add(this.label23);
            this.UploadPanel.Controls.Add(this.showListPanel);
            this.UploadPanel.Controls.Add(this.renameFilePanel);
            this.UploadPanel.Controls.Add(this.delFilePanel);
            this.UploadPanel.Controls.Add(this.label20);
            this.UploadPanel.Controls.Add(this.thumbnailHeight);
            this.UploadPanel.Controls.Add(this.thumbnailWidth);
            this.UploadPanel.Controls.Add(this.label19);
            this.UploadPanel.Controls.Add(this.label18);
            this.UploadPanel.Controls.Add(this.thumbnailType);
            this.UploadPanel.Controls.Add(this.label17);
            this.UploadPanel.Controls.Add(this.imgCopyNamePanel);
            this.UploadPanel.Controls.Add(this.thumbnailCopyNamePanel);
            this.UploadPanel.Controls.Add(this.thumbnailCopyPanel);
            this.UploadPanel.Controls.Add(this.wordCopyNamePanel);
            this.UploadPanel.Controls.Add(this.label14);
            this.UploadPanel.Controls.Add(this.thumbnailPanel);
            this.UploadPanel.Controls.Add(this.label12);
            this.UploadPanel.Controls.Add(this.waterMarkImgPath);
            this.UploadPanel.Controls.Add(this.label11);
            this.UploadPanel.Controls.Add(this.imgCopyPanel);
            this.UploadPanel.Controls.Add(this.label10);
            this.UploadPanel.Controls.Add(this.panel3);
            this.UploadPanel.Controls.Add(this.label9);
            this.UploadPanel.Controls.Add(this.waterMarkWord);
            this.UploadPanel.Controls.Add(this.label8);
            this.UploadPanel.Controls.Add(this.wordCopyPanel);
            this.UploadPanel.Controls.Add(this.label7);
            this.UploadPanel.Controls.Add(this.panel2);
            this.UploadPanel.Controls.Add(this.label6);
            this.UploadPanel.Controls.Add(this.WaterMarkPanel);
            this.UploadPanel.Controls.Add(this.label5);
            this.UploadPanel.Controls.Add(this.allowUploadPanel);
            this.UploadPanel.Controls.Add(this.autoNamePanel);
            this.UploadPanel.Controls.Add(this.fileMaxSize);
            this.UploadPanel.Controls.Add(this.label2);
            this.UploadPanel.Controls.Add(this.dirMaxSize);
            this.UploadPanel.Controls.Add(this.label1);
            this.UploadPanel.Controls.Add(this.label3);
            this.UploadPanel.Controls.Add(this.label4);
            this.UploadPanel.Controls.Add(this.label21);
            this.UploadPanel.Controls.Add(this.label22);
            this.UploadPanel.Location = new System.Drawing.Point(12, 36);
            this.UploadPanel.Name = "UploadPanel";
            this.UploadPanel.Size = new System.Drawing.Size(808, 445);
            this.UploadPanel.TabIndex = 9954;
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(752, 407);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 9955;
            this.label30.Text = "逗号隔开";
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(752, 374);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 9956;
            this.label29.Text = "逗号隔开";
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(752, 343);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 9957;
            this.label28.Text = "逗号隔开";
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(753, 314);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 9958;
            this.label27.Text = "逗号隔开";
            // upTemplateType
            this.upTemplateType.Location = new System.Drawing.Point(553, 401);
            this.upTemplateType.Name = "upTemplateType";
            this.upTemplateType.Size = new System.Drawing.Size(200, 21);
            this.upTemplateType.TabIndex = 37;
            this.upTemplateType.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(474, 407);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 9959;
            this.label26.Text = "上传模板类型";
            // upMediaType
            this.upMediaType.Location = new System.Drawing.Point(553, 368);
            this.upMediaType.Name = "upMediaType";
            this.upMediaType.Size = new System.Drawing.Size(200, 21);
            this.upMediaType.TabIndex = 36;
            this.upMediaType.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(462, 375);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 9960;
            this.label25.Text = "上传音视频类型";
            // UpImgType
            this.UpImgType.Location = new System.Drawing.Point(553, 337);
            this.UpImgType.Name = "UpImgType";
            this.UpImgType.Size = new System.Drawing.Size(200, 21);
            this.UpImgType.TabIndex = 35;
            this.UpImgType.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(474, 344);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 9961;
            this.label24.Text = "上传图片类型";
            // UpFileType
            this.UpFileType.Location = new System.Drawing.Point(553, 308);
            this.UpFileType.Name = "UpFileType";
            this.UpFileType.Size = new System.Drawing.Size(200, 21);
            this.UpFileType.TabIndex = 34;
            this.UpFileType.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(474, 315);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 9962;
            this.label23.Text = "上传文件类型";
            // showListPanel
            this.showListPanel.Controls.Add(this.showListN);
            this.showListPanel.Controls.Add(this.showListY);
            this.showListPanel.Location = new System.Drawing.Point(553, 270);
            this.showListPanel.Name = "showListPanel";
            this.showListPanel.Size = new System.Drawing.Size(203, 25);
            this.showListPanel.TabIndex = 30;
            // showListN
            this.showListN.AutoSize = true;
            this.showListN.Location = new System.Drawing.Point(53, 5);
            this.showListN.Name = "showListN";
            this.showListN.Size = new System.Drawing.Size(59, 16);
            this.showListN.TabIndex = 33;
            this.showListN.TabStop = true;
            this.showListN.Text = "不允许";
            this.showListN.UseVisualStyleBackColor = true;
            this.showListN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // showListY
            this.showListY.AutoSize = true;
            this.showListY.Location = new System.Drawing.Point(4, 5);
            this.showListY.Name = "showListY";
            this.showListY.Size = new System.Drawing.Size(47, 16);
            this.showListY.TabIndex = 32;
            this.showListY.TabStop = true;
            this.showListY.Text = "允许";
            this.showListY.UseVisualStyleBackColor = true;
            this.showListY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // renameFilePanel
            this.renameFilePanel.Controls.Add(this.renameFileN);
            this.renameFilePanel.Controls.Add(this.renameFileY);
            this.renameFilePanel.Location = new System.Drawing.Point(553, 239);
            this.renameFilePanel.Name = "renameFilePanel";
            this.renameFilePanel.Size = new System.Drawing.Size(203, 25);
            this.renameFilePanel.TabIndex = 29;
            // renameFileN
            this.renameFileN.AutoSize = true;
            this.renameFileN.Location = new System.Drawing.Point(53, 5);
            this.renameFileN.Name = "renameFileN";
            this.renameFileN.Size = new System.Drawing.Size(59, 16);
            this.renameFileN.TabIndex = 31;
            this.renameFileN.TabStop = true;
            this.renameFileN.Text = "不允许";
            this.renameFileN.UseVisualStyleBackColor = true;
            this.renameFileN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // renameFileY
            this.renameFileY.AutoSize = true;
            this.renameFileY.Location = new System.Drawing.Point(4, 5);
            this.renameFileY.Name = "renameFileY";
            this.renameFileY.Size = new System.Drawing.Size(47, 16);
            this.renameFileY.TabIndex = 30;
            this.renameFileY.TabStop = true;
            this.renameFileY.Text = "允许";
            this.renameFileY.UseVisualStyleBackColor = true;
            this.renameFileY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // delFilePanel
            this.delFilePanel.Controls.Add(this.delFileN);
            this.delFilePanel.Controls.Add(this.delFileY);
            this.delFilePanel.Location = new System.Drawing.Point(553, 207);
            this.delFilePanel.Name = "delFilePanel";
            this.delFilePanel.Size = new System.Drawing.Size(203, 25);
            this.delFilePanel.TabIndex = 28;
            // delFileN
            this.delFileN.AutoSize = true;
            this.delFileN.Location = new System.Drawing.Point(53, 5);
            this.delFileN.Name = "delFileN";
            this.delFileN.Size = new System.Drawing.Size(59, 16);
            this.delFileN.TabIndex = 29;
            this.delFileN.TabStop = true;
            this.delFileN.Text = "不允许";
            this.delFileN.UseVisualStyleBackColor = true;
            this.delFileN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // delFileY
            this.delFileY.AutoSize = true;
            this.delFileY.Location = new System.Drawing.Point(4, 5);
            this.delFileY.Name = "delFileY";
            this.delFileY.Size = new System.Drawing.Size(47, 16);
            this.delFileY.TabIndex = 28;
            this.delFileY.TabStop = true;
            this.delFileY.Text = "允许";
            this.delFileY.UseVisualStyleBackColor = true;
            this.delFileY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(498, 217);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 9968;
            this.label20.Text = "删除文件";
            // thumbnailHeight
            this.thumbnailHeight.Location = new System.Drawing.Point(553, 175);
            this.thumbnailHeight.Name = "thumbnailHeight";
            this.thumbnailHeight.Size = new System.Drawing.Size(200, 21);
            this.thumbnailHeight.TabIndex = 27;
            this.thumbnailHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thumbnailh_Press);
            this.thumbnailHeight.TextChanged += new System.EventHandler(this.textbox_Changed);
            // thumbnailWidth
            this.thumbnailWidth.Location = new System.Drawing.Point(553, 142);
            this.thumbnailWidth.Name = "thumbnailWidth";
            this.thumbnailWidth.Size = new System.Drawing.Size(200, 21);
            this.thumbnailWidth.TabIndex = 26;
            this.thumbnailWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thumbnailw_Press);
            this.thumbnailWidth.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(486, 182);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 9969;
            this.label19.Text = "缩略图高度";
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(486, 149);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 9970;
            this.label18.Text = "缩略图宽度";
            // thumbnailType
            this.thumbnailType.FormattingEnabled = true;
            this.thumbnailType.Items.AddRange(new object[] {
            "指定高宽缩放",
            "指定宽,高按比例",
            "指定高,宽按比例",
            "指定高宽裁减"});
            this.thumbnailType.Location = new System.Drawing.Point(553, 44);
            this.thumbnailType.Name = "thumbnailType";
            this.thumbnailType.Size = new System.Drawing.Size(120, 20);
            this.thumbnailType.TabIndex = 22;
            this.thumbnailType.SelectedIndexChanged += new System.EventHandler(this.combo_Changed);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(498, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 9975;
            this.label17.Text = "缩放类型";
            // imgCopyNamePanel
            this.imgCopyNamePanel.Controls.Add(this.label16);
            this.imgCopyNamePanel.Controls.Add(this.imgCopyName);
            this.imgCopyNamePanel.Location = new System.Drawing.Point(83, 368);
            this.imgCopyNamePanel.Name = "imgCopyNamePanel";
            this.imgCopyNamePanel.Size = new System.Drawing.Size(260, 25);
            this.imgCopyNamePanel.TabIndex = 16;
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 9979;
            this.label16.Text = "副本前缀";
            // imgCopyName
            this.imgCopyName.Location = new System.Drawing.Point(56, 2);
            this.imgCopyName.Name = "imgCopyName";
            this.imgCopyName.Size = new System.Drawing.Size(200, 21);
            this.imgCopyName.TabIndex = 18;
            this.imgCopyName.TextChanged += new System.EventHandler(this.textbox_Changed);
            // thumbnailCopyNamePanel
            this.thumbnailCopyNamePanel.Controls.Add(this.thumbnailCopyName);
            this.thumbnailCopyNamePanel.Controls.Add(this.label15);
            this.thumbnailCopyNamePanel.Location = new System.Drawing.Point(494, 108);
            this.thumbnailCopyNamePanel.Name = "thumbnailCopyNamePanel";
            this.thumbnailCopyNamePanel.Size = new System.Drawing.Size(262, 25);
            this.thumbnailCopyNamePanel.TabIndex = 24;
            // thumbnailCopyName
            this.thumbnailCopyName.Location = new System.Drawing.Point(59, 2);
            this.thumbnailCopyName.Name = "thumbnailCopyName";
            this.thumbnailCopyName.Size = new System.Drawing.Size(200, 21);
            this.thumbnailCopyName.TabIndex = 25;
            this.thumbnailCopyName.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 9971;
            this.label15.Text = "副本前缀";
            // thumbnailCopyPanel
            this.thumbnailCopyPanel.Controls.Add(this.thumbnailCopyN);
            this.thumbnailCopyPanel.Controls.Add(this.thumbnailCopyY);
            this.thumbnailCopyPanel.Location = new System.Drawing.Point(553, 71);
            this.thumbnailCopyPanel.Name = "thumbnailCopyPanel";
            this.thumbnailCopyPanel.Size = new System.Drawing.Size(203, 24);
            this.thumbnailCopyPanel.TabIndex = 23;
            // thumbnailCopyN
            this.thumbnailCopyN.AutoSize = true;
            this.thumbnailCopyN.Location = new System.Drawing.Point(53, 4);
            this.thumbnailCopyN.Name = "thumbnailCopyN";
            this.thumbnailCopyN.Size = new System.Drawing.Size(35, 16);
            this.thumbnailCopyN.TabIndex = 24;
            this.thumbnailCopyN.TabStop = true;
            this.thumbnailCopyN.Text = "否";
            this.thumbnailCopyN.UseVisualStyleBackColor = true;
            this.thumbnailCopyN.Click += new System.EventHandler(this.thumbnailCopyN_Click);
            this.thumbnailCopyN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // thumbnailCopyY
            this.thumbnailCopyY.AutoSize = true;
            this.thumbnailCopyY.Location = new System.Drawing.Point(2, 4);
            this.thumbnailCopyY.Name = "thumbnailCopyY";
            this.thumbnailCopyY.Size = new System.Drawing.Size(35, 16);
            this.thumbnailCopyY.TabIndex = 23;
            this.thumbnailCopyY.TabStop = true;
            this.thumbnailCopyY.Text = "是";
            this.thumbnailCopyY.UseVisualStyleBackColor = true;
            this.thumbnailCopyY.Click += new System.EventHandler(this.thumbnailCopyY_Click);
            this.thumbnailCopyY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // wordCopyNamePanel
            this.wordCopyNamePanel.Controls.Add(this.wordcopyName);
            this.wordCopyNamePanel.Controls.Add(this.label13);
            this.wordCopyNamePanel.Location = new System.Drawing.Point(83, 240);
            this.wordCopyNamePanel.Name = "wordCopyNamePanel";
            this.wordCopyNamePanel.Size = new System.Drawing.Size(260, 25);
            this.wordCopyNamePanel.TabIndex = 8;
            // wordcopyName
            this.wordcopyName.Location = new System.Drawing.Point(56, 2);
            this.wordcopyName.Name = "wordcopyName";
            this.wordcopyName.Size = new System.Drawing.Size(200, 21);
            this.wordcopyName.TabIndex = 12;
            this.wordcopyName.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 9987;
            this.label13.Text = "副本前缀";
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(426, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 12);
            this.label14.TabIndex = 9974;
            this.label14.Text = "开启缩略图后新建副本";
            // thumbnailPanel
            this.thumbnailPanel.Controls.Add(this.thumbnailN);
            this.thumbnailPanel.Controls.Add(this.thnumbnailY);
            this.thumbnailPanel.Location = new System.Drawing.Point(553, 12);
            this.thumbnailPanel.Name = "thumbnailPanel";
            this.thumbnailPanel.Size = new System.Drawing.Size(203, 25);
            this.thumbnailPanel.TabIndex = 20;
            // thumbnailN
            this.thumbnailN.AutoSize = true;
            this.thumbnailN.Location = new System.Drawing.Point(53, 5);
            this.thumbnailN.Name = "thumbnailN";
            this.thumbnailN.Size = new System.Drawing.Size(47, 16);
            this.thumbnailN.TabIndex = 21;
            this.thumbnailN.TabStop = true;
            this.thumbnailN.Text = "关闭";
            this.thumbnailN.UseVisualStyleBackColor = true;
            this.thumbnailN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // thnumbnailY
            this.thnumbnailY.AutoSize = true;
            this.thnumbnailY.Location = new System.Drawing.Point(4, 5);
            this.thnumbnailY.Name = "thnumbnailY";
            this.thnumbnailY.Size = new System.Drawing.Size(47, 16);
            this.thnumbnailY.TabIndex = 20;
            this.thnumbnailY.TabStop = true;
            this.thnumbnailY.Text = "开启";
            this.thnumbnailY.UseVisualStyleBackColor = true;
            this.thnumbnailY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(486, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 9977;
            this.label12.Text = "生成缩略图";
            // waterMarkImgPath
            this.waterMarkImgPath.Location = new System.Drawing.Point(140, 401);
            this.waterMarkImgPath.Name = "waterMarkImgPath";
            this.waterMarkImgPath.Size = new System.Drawing.Size(200, 21);
            this.waterMarkImgPath.TabIndex = 19;
            this.waterMarkImgPath.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(64, 407);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 9978;
            this.label11.Text = "水印图片位置";
            // imgCopyPanel
            this.imgCopyPanel.Controls.Add(this.imgCopyN);
            this.imgCopyPanel.Controls.Add(this.imgCopyY);
            this.imgCopyPanel.Location = new System.Drawing.Point(140, 335);
            this.imgCopyPanel.Name = "imgCopyPanel";
            this.imgCopyPanel.Size = new System.Drawing.Size(203, 25);
            this.imgCopyPanel.TabIndex = 15;
            // imgCopyN
            this.imgCopyN.AutoSize = true;
            this.imgCopyN.Location = new System.Drawing.Point(50, 5);
            this.imgCopyN.Name = "imgCopyN";
            this.imgCopyN.Size = new System.Drawing.Size(35, 16);
            this.imgCopyN.TabIndex = 17;
            this.imgCopyN.TabStop = true;
            this.imgCopyN.Text = "否";
            this.imgCopyN.UseVisualStyleBackColor = true;
            this.imgCopyN.Click += new System.EventHandler(this.imgCopyN_Click);
            this.imgCopyN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // imgCopyY
            this.imgCopyY.AutoSize = true;
            this.imgCopyY.Location = new System.Drawing.Point(3, 5);
            this.imgCopyY.Name = "imgCopyY";
            this.imgCopyY.Size = new System.Drawing.Size(35, 16);
            this.imgCopyY.TabIndex = 16;
            this.imgCopyY.TabStop = true;
            this.imgCopyY.Text = "是";
            this.imgCopyY.UseVisualStyleBackColor = true;
            this.imgCopyY.Click += new System.EventHandler(this.imgCopyY_Click);
            this.imgCopyY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 344);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 12);
            this.label10.TabIndex = 9982;
            this.label10.Text = "开启图片水印后新建副本";
            // panel3
            this.panel3.Controls.Add(this.imgWaterMarkN);
            this.panel3.Controls.Add(this.imgWaterMarkY);
            this.panel3.Location = new System.Drawing.Point(139, 302);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(203, 25);
            this.panel3.TabIndex = 14;
            // imgWaterMarkN
            this.imgWaterMarkN.AutoSize = true;
            this.imgWaterMarkN.Location = new System.Drawing.Point(51, 5);
            this.imgWaterMarkN.Name = "imgWaterMarkN";
            this.imgWaterMarkN.Size = new System.Drawing.Size(47, 16);
            this.imgWaterMarkN.TabIndex = 15;
            this.imgWaterMarkN.TabStop = true;
            this.imgWaterMarkN.Text = "关闭";
            this.imgWaterMarkN.UseVisualStyleBackColor = true;
            this.imgWaterMarkN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // imgWaterMarkY
            this.imgWaterMarkY.AutoSize = true;
            this.imgWaterMarkY.Location = new System.Drawing.Point(3, 5);
            this.imgWaterMarkY.Name = "imgWaterMarkY";
            this.imgWaterMarkY.Size = new System.Drawing.Size(47, 16);
            this.imgWaterMarkY.TabIndex = 14;
            this.imgWaterMarkY.TabStop = true;
            this.imgWaterMarkY.Text = "开启";
            this.imgWaterMarkY.UseVisualStyleBackColor = true;
            this.imgWaterMarkY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(87, 315);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 9984;
            this.label9.Text = "图片水印";
            // waterMarkWord
            this.waterMarkWord.Location = new System.Drawing.Point(140, 273);
            this.waterMarkWord.Name = "waterMarkWord";
            this.waterMarkWord.Size = new System.Drawing.Size(200, 21);
            this.waterMarkWord.TabIndex = 13;
            this.waterMarkWord.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(87, 280);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 9985;
            this.label8.Text = "水印文字";
            // wordCopyPanel
            this.wordCopyPanel.Controls.Add(this.crWordCopyN);
            this.wordCopyPanel.Controls.Add(this.crWordCopyY);
            this.wordCopyPanel.Location = new System.Drawing.Point(140, 206);
            this.wordCopyPanel.Name = "wordCopyPanel";
            this.wordCopyPanel.Size = new System.Drawing.Size(203, 25);
            this.wordCopyPanel.TabIndex = 7;
            // crWordCopyN
            this.crWordCopyN.AutoSize = true;
            this.crWordCopyN.Location = new System.Drawing.Point(50, 5);
            this.crWordCopyN.Name = "crWordCopyN";
            this.crWordCopyN.Size = new System.Drawing.Size(35, 16);
            this.crWordCopyN.TabIndex = 11;
            this.crWordCopyN.TabStop = true;
            this.crWordCopyN.Text = "否";
            this.crWordCopyN.UseVisualStyleBackColor = true;
            this.crWordCopyN.Click += new System.EventHandler(this.wordCopyN);
            this.crWordCopyN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // crWordCopyY
            this.crWordCopyY.AutoSize = true;
            this.crWordCopyY.Location = new System.Drawing.Point(4, 5);
            this.crWordCopyY.Name = "crWordCopyY";
            this.crWordCopyY.Size = new System.Drawing.Size(35, 16);
            this.crWordCopyY.TabIndex = 10;
            this.crWordCopyY.TabStop = true;
            this.crWordCopyY.Text = "是";
            this.crWordCopyY.UseVisualStyleBackColor = true;
            this.crWordCopyY.Click += new System.EventHandler(this.wordCopyY);
            this.crWordCopyY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 12);
            this.label7.TabIndex = 9989;
            this.label7.Text = "开启文字水印后新建副本";
            // panel2
            this.panel2.Controls.Add(this.wordWaterMarkN);
            this.panel2.Controls.Add(this.wordWaterMarkY);
            this.panel2.Location = new System.Drawing.Point(139, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(203, 25);
            this.panel2.TabIndex = 6;
            // wordWaterMarkN
            this.wordWaterMarkN.AutoSize = true;
            this.wordWaterMarkN.Location = new System.Drawing.Point(51, 5);
            this.wordWaterMarkN.Name = "wordWaterMarkN";
            this.wordWaterMarkN.Size = new System.Drawing.Size(47, 16);
            this.wordWaterMarkN.TabIndex = 9;
            this.wordWaterMarkN.TabStop = true;
            this.wordWaterMarkN.Text = "关闭";
            this.wordWaterMarkN.UseVisualStyleBackColor = true;
            this.wordWaterMarkN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // wordWaterMarkY
            this.wordWaterMarkY.AutoSize = true;
            this.wordWaterMarkY.Location = new System.Drawing.Point(3, 5);
            this.wordWaterMarkY.Name = "wordWaterMarkY";
            this.wordWaterMarkY.Size = new System.Drawing.Size(47, 16);
            this.wordWaterMarkY.TabIndex = 8;
            this.wordWaterMarkY.TabStop = true;
            this.wordWaterMarkY.Text = "开启";
            this.wordWaterMarkY.UseVisualStyleBackColor = true;
            this.wordWaterMarkY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(87, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 9991;
            this.label6.Text = "文字水印";
            // WaterMarkPanel
            this.WaterMarkPanel.Controls.Add(this.WaterMarkClose);
            this.WaterMarkPanel.Controls.Add(this.WaterMarkOpen);
            this.WaterMarkPanel.Location = new System.Drawing.Point(140, 140);
            this.WaterMarkPanel.Name = "WaterMarkPanel";
            this.WaterMarkPanel.Size = new System.Drawing.Size(203, 25);
            this.WaterMarkPanel.TabIndex = 5;
            // WaterMarkClose
            this.WaterMarkClose.AutoSize = true;
            this.WaterMarkClose.Location = new System.Drawing.Point(50, 5);
            this.WaterMarkClose.Name = "WaterMarkClose";
            this.WaterMarkClose.Size = new System.Drawing.Size(47, 16);
            this.WaterMarkClose.TabIndex = 7;
            this.WaterMarkClose.TabStop = true;
            this.WaterMarkClose.Text = "关闭";
            this.WaterMarkClose.UseVisualStyleBackColor = true;
            this.WaterMarkClose.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // WaterMarkOpen
            this.WaterMarkOpen.AutoSize = true;
            this.WaterMarkOpen.Location = new System.Drawing.Point(3, 5);
            this.WaterMarkOpen.Name = "WaterMarkOpen";
            this.WaterMarkOpen.Size = new System.Drawing.Size(47, 16);
            this.WaterMarkOpen.TabIndex = 6;
            this.WaterMarkOpen.TabStop = true;
            this.WaterMarkOpen.Text = "开启";
            this.WaterMarkOpen.UseVisualStyleBackColor = true;
            this.WaterMarkOpen.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 9993;
            this.label5.Text = "界面水印选项";
            // allowUploadPanel
            this.allowUploadPanel.Controls.Add(this.allowUploadN);
            this.allowUploadPanel.Controls.Add(this.allowUploadY);
            this.allowUploadPanel.Location = new System.Drawing.Point(139, 107);
            this.allowUploadPanel.Name = "allowUploadPanel";
            this.allowUploadPanel.Size = new System.Drawing.Size(203, 25);
            this.allowUploadPanel.TabIndex = 4;
            // allowUploadN
            this.allowUploadN.AutoSize = true;
            this.allowUploadN.Location = new System.Drawing.Point(51, 5);
            this.allowUploadN.Name = "allowUploadN";
            this.allowUploadN.Size = new System.Drawing.Size(35, 16);
            this.allowUploadN.TabIndex = 5;
            this.allowUploadN.TabStop = true;
            this.allowUploadN.Text = "否";
            this.allowUploadN.UseVisualStyleBackColor = true;
            this.allowUploadN.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // allowUploadY
            this.allowUploadY.AutoSize = true;
            this.allowUploadY.Location = new System.Drawing.Point(3, 5);
            this.allowUploadY.Name = "allowUploadY";
            this.allowUploadY.Size = new System.Drawing.Size(35, 16);
            this.allowUploadY.TabIndex = 4;
            this.allowUploadY.TabStop = true;
            this.allowUploadY.Text = "是";
            this.allowUploadY.UseVisualStyleBackColor = true;
            this.allowUploadY.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // autoNamePanel
            this.autoNamePanel.Controls.Add(this.autoNameAllow);
            this.autoNamePanel.Controls.Add(this.autoNameUnallow);
            this.autoNamePanel.Location = new System.Drawing.Point(139, 73);
            this.autoNamePanel.Name = "autoNamePanel";
            this.autoNamePanel.Size = new System.Drawing.Size(203, 25);
            this.autoNamePanel.TabIndex = 3;
            // autoNameAllow
            this.autoNameAllow.AllowDrop = true;
            this.autoNameAllow.AutoSize = true;
            this.autoNameAllow.Location = new System.Drawing.Point(3, 5);
            this.autoNameAllow.Name = "autoNameAllow";
            this.autoNameAllow.Size = new System.Drawing.Size(47, 16);
            this.autoNameAllow.TabIndex = 2;
            this.autoNameAllow.TabStop = true;
            this.autoNameAllow.Text = "允许";
            this.autoNameAllow.UseVisualStyleBackColor = true;
            this.autoNameAllow.CheckedChanged += new System.EventHandler(this.radio_Changed);
            // autoNameUnallow
            this.autoNameUnallow.AutoSize = true;
            this.autoNameUnallow.Location = new System.Drawing.Point(51, 5);
            this.autoNameUnallow.Name = "autoNameUnallow";
            this.autoNameUnallow.Size = new System.Drawing.Size(59, 16);
            this.autoNameUnallow.TabIndex = 3;
            this.autoNameUnallow.TabStop = true;
            this.autoNameUnallow.Text = "不允许";
            this.autoNameUnallow.UseVisualStyleBackColor = true;
            // fileMaxSize
            this.fileMaxSize.Location = new System.Drawing.Point(139, 44);
            this.fileMaxSize.Name = "fileMaxSize";
            this.fileMaxSize.Size = new System.Drawing.Size(100, 21);
            this.fileMaxSize.TabIndex = 1;
            this.fileMaxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.upfile_Press);
            this.fileMaxSize.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 12);
            this.label2.TabIndex = 9998;
            this.label2.Text = "上传文件大小 　　　　　　　　KB";
            // dirMaxSize
            this.dirMaxSize.Location = new System.Drawing.Point(139, 16);
            this.dirMaxSize.Name = "dirMaxSize";
            this.dirMaxSize.Size = new System.Drawing.Size(100, 21);
            this.dirMaxSize.TabIndex = 0;
            this.dirMaxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maxsize_Press);
            this.dirMaxSize.TextChanged += new System.EventHandler(this.textbox_Changed);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(64, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 12);
            this.label1.TabIndex = 9999;
            this.label1.Text = "上传目录大小 　　　　　　　　KB";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(86, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 9997;
            this.label3.Text = "自动改名";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(86, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9995;
            this.label4.Text = "允许上传";
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(486, 249);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 9966;
            this.label21.Text = "文件重命名";
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(474, 280);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 9964;
            this.label22.Text = "显示文件列表";
            // openFile
            this.openFile.Filter = "DotNetTextBox配置文件|*.config";
            this.openFile.Title = "打开DotNetTextBox配置文件";
            // saveFile
            this.saveFile.DefaultExt = "config";
            this.saveFile.Filter = "DotNetTextBox配置文件|*.config";
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = "c";
            this.toolStripMenuItem2.ShowShortcutKeys = false;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem2.Text = "关闭(&C)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.Close_Click);
            // Main
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 493);
            this.Controls.Add(this.UploadPanel);
            this.Controls.Add(this.menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.MinimumSize = new System.Drawing.Size(840, 520);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DNTB配置工具";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_Closed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.UploadPanel.ResumeLayout(false);
            this.UploadPanel.PerformLayout();
            this.showListPanel.ResumeLayout(false);
            this.showListPanel.PerformLayout();
            this.renameFilePanel.ResumeLayout(false);
            this.renameFilePanel.PerformLayout();
            this.delFilePanel.ResumeLayout(false);
            this.delFilePanel.PerformLayout();
            this.imgCopyNamePanel.ResumeLayout(false);
            this.imgCopyNamePanel.PerformLayout();
            this.thumbnailCopyNamePanel.ResumeLayout(false);
            this.thumbnailCopyNamePanel.PerformLayout();
            this.thumbnailCopyPanel.ResumeLayout(false);
            this.thumbnailCopyPanel.PerformLayout();
            this.wordCopyNamePanel.ResumeLayout(false);
            this.wordCopyNamePanel.PerformLayout();
            this.thumbnailPanel.ResumeLayout(false);
            this.thumbnailPanel.PerformLayout();
            this.imgCopyPanel.ResumeLayout(false);
            this.imgCopyPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.wordCopyPanel.ResumeLayout(false);
            this.wordCopyPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.WaterMarkPanel.ResumeLayout(false);
            this.WaterMarkPanel.PerformLayout();
            this.allowUploadPanel.ResumeLayout(false);
            this.allowUploadPanel.PerformLayout();
            this.autoNamePanel.ResumeLayout(false);
            this.autoNamePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        private void Main_Load(object sender, System.EventArgs e)
        {
            // The panel stays hidden until New or Open binds a file, so no setting can be edited
            // without a file to save it into.
            UploadPanel.Visible = false;
        }

        private void Main_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // FormClosed is raised after the form has closed, so this prompt cannot keep the
            // window open; choosing Cancel only skips saving.
            if (m_bEdit == true)
            {
                if (System.Windows.Forms.MessageBox.Show("文件已经修改，是否要保存！",
                                "关闭对话框",
                                System.Windows.Forms.MessageBoxButtons.OKCancel)
                                == System.Windows.Forms.DialogResult.OK)
                {
                    // With no file name there is no base document for SaveUpload, so nothing is
                    // saved even after OK.
                    if (m_sSaveFileName.Trim() != "")
                    {
                        // Cancelling the Save dialog or leaving the name blank drops the edits.
                        // The current file is the base document, and the chosen path, which may be
                        // that same file, receives the result.
                        if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFile.FileName.Trim() != "")
                        {
                            SaveUpload(m_sSaveFileName, saveFile.FileName);
                        }
                    }
                }
            }
            UploadPanel.Visible = false;
        }

        private void exit_onclick(object sender, System.EventArgs e)
        {
            // Close raises FormClosed, so leaving through this menu item goes through the save
            // prompt in Main_Closed.
            this.Close();
        }

        private void create_Onclick(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the Create dialog closes, so its getters below read the
            // values it ended with.
            Create mCreate = new Create();
            mCreate.ShowDialog();
            
            
            // A file is set up only when GetNew returns true and the type is "upload"; another
            // type shows a not-yet-available message and leaves the current file and panel as they
            // were.
            if (mCreate.GetNew() == true)
            {
                if (mCreate.GetFileType() == "upload")
                {
                    // As in OpenFile_Click, the file being edited is closed first.
                    Close_Click(sender, e);
                    // UpBinder reads this path right away, so the Create dialog must leave an XML
                    // settings file there with at least one row; it also becomes the base document
                    // for later saves.
                    m_sSaveFileName = mCreate.GetFilePath();
                    m_sSaveType = "create";
                    UploadPanel.Visible = true;

                    // Setting Checked from code raises CheckedChanged but not Click, so the Click
                    // handlers that show the prefix panels do not run during binding. All three
                    // panels start hidden, and UpBinder shows each one whose copy has a prefix.
                    wordCopyNamePanel.Visible = false;
                    imgCopyNamePanel.Visible = false;
                    thumbnailCopyNamePanel.Visible = false;
                    m_bBinder = true;
                    // UpBinder sets Checked and Text on many controls, and each change fires a
                    // change handler. m_bBinder stays true across the call so SetFormTitle adds no
                    // "*". m_bEdit is cleared afterwards because those handlers still set it
                    // during binding.
                    UpBinder(m_sSaveFileName);
                    m_bBinder = false;
                    m_bEdit = false;
                }
                else
                    System.Windows.Forms.MessageBox.Show("菜单配置功能暂时还未完成，敬请观注！");
            }
            else
            {
                UploadPanel.Visible = false;
            }
        }

        private void About_Onclick(object sender, System.EventArgs e)
        {
            // Shows the About dialog modally; nothing is read back from it.
            About mAbout = new About();
            mAbout.ShowDialog();
        }



        /// <summary>
        /// Shows the text-watermark copy prefix box; wordCopyN hides it again. A prefix typed while
        /// Yes was checked stays in the box when hidden, but SaveUpload writes "false" for No, so
        /// it is not saved.
        /// </summary>
        private void wordCopyY(object sender, System.EventArgs e)
        {
            wordCopyNamePanel.Visible = true;
        }

        private void wordCopyN(object sender, System.EventArgs e)
        {
            wordCopyNamePanel.Visible = false;
        }

        /// <summary>
        /// Hiding the box does not clear imgCopyName; SaveUpload ignores it while No is checked.
        /// </summary>
        private void imgCopyN_Click(object sender, System.EventArgs e)
        {
            imgCopyNamePanel.Visible = false;
        }

        private void imgCopyY_Click(object sender, System.EventArgs e)
        {
            imgCopyNamePanel.Visible = true;
        }

        /// <summary>
        /// The thumbnail copy prefix entered here is what SaveUpload writes as smallImagesName.
        /// </summary>
        private void thumbnailCopyY_Click(object sender, System.EventArgs e)
        {
            thumbnailCopyNamePanel.Visible = true;
        }

        private void thumbnailCopyN_Click(object sender, System.EventArgs e)
        {
            thumbnailCopyNamePanel.Visible = false;
        }


        private void OpenFile_Click(object sender, System.EventArgs e)
        {
            // Cancelling the Open dialog changes nothing, and the current file stays open.
            if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file being edited is closed first, with Close_Click's prompt to save it.
                Close_Click(sender, e);
                m_sSaveFileName = openFile.FileName;
                m_sSaveType = "open";
                // The file is read twice: once here to check that all setting columns exist, then
                // again by UpBinder to fill the form.
                bool bOpened = CheckUpload( m_sSaveFileName );
                if ( bOpened == true )
                {
                    UploadPanel.Visible = true;

                    wordCopyNamePanel.Visible = false;
                    imgCopyNamePanel.Visible = false;
                    thumbnailCopyNamePanel.Visible = false;
                    m_bBinder = true;
                    // This binding block matches create_Onclick: the flag hides the "*" while the
                    // form is filled, and m_bEdit is reset because binding itself marks the form
                    // as edited. A setting that UpBinder can't read, such as "1" for a
                    // true/false one, refuses the file as a missing setting does.
                    try
                    {
                        UpBinder(m_sSaveFileName);
                    }
                    catch (System.FormatException)
                    {
                        bOpened = false;
                    }
                    m_bBinder = false;
                    m_bEdit = false;
                }
                // Either check failing clears the file name, so Save and Save As do nothing until
                // another file is opened or created. Controls may keep values bound before the
                // failure, but they stay hidden.
                if ( bOpened == false )
                {
                    UploadPanel.Visible = false;
                    m_sSaveFileName = "";
                    System.Windows.Forms.MessageBox.Show("打开失败！\n文件非上传配置文件",
                        "错误",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void SaveFile_Click(object sender, System.EventArgs e)
        {
            if (m_sSaveFileName.Trim() != "")
            {
                // Base document and target are the same path: the file is reloaded, updated and
                // written over itself, keeping any other elements it holds.
                SaveUpload(m_sSaveFileName, m_sSaveFileName);
                m_bEdit = false;
                // Restores the title without "*", which SetFormTitle only ever adds.
                this.Text = "DNTB配置工具";
            }
        }

        private void savaas_Click(object sender, System.EventArgs e)
        {
            // Save As needs an opened or created file as its base document, because SaveUpload
            // reads from m_sSaveFileName. The file saved to then becomes the one that Save writes.
            if (m_sSaveFileName.Trim() != "")
            {
                if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFile.FileName.Trim() != "")
                {
                    SaveUpload(m_sSaveFileName, saveFile.FileName);
                    m_sSaveFileName = saveFile.FileName;
                    m_bEdit = false;
                    this.Text = "DNTB配置工具";
                }
            }
        }



        /// <summary>
        /// Key filter for dirMaxSize. KeyChar 48 to 57 are '0' to '9' and 8 is Backspace; these and
        /// '.' pass, and any other character is marked Handled so the text box drops it. Example:
        /// 'k' (107) is at least 58, is not 8 and is not '.', so it is dropped, while '7' (55)
        /// passes. Keys such as Delete and the arrows raise no KeyPress and still work.
        /// </summary>
        private void maxsize_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same filter as maxsize_Press, for fileMaxSize. Each of the four size boxes has its own
        /// copy, so a change to the rule must be made in all four.
        /// </summary>
        private void upfile_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same filter, for thumbnailWidth. Only typed characters are judged, so text set by
        /// UpBinder from the file can hold any characters and is saved back as it stands.
        /// </summary>
        private void thumbnailw_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same filter, for thumbnailHeight.
        /// </summary>
        private void thumbnailh_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Wired to TextChanged of every settings text box, so it runs for each typed character and
        /// for each Text assignment made by UpBinder.
        /// </summary>
        private void textbox_Changed(object sender, System.EventArgs e)
        {
            m_bEdit = true;
            SetFormTitle();
        }

        /// <summary>
        /// CheckedChanged fires on both buttons when a pair's choice moves, once for the button
        /// unchecked and once for the one checked. autoNameUnallow is not wired, but switching that
        /// pair still changes autoNameAllow, whose handler runs.
        /// </summary>
        private void radio_Changed(object sender, System.EventArgs e)
        {
            m_bEdit = true;
            SetFormTitle();
        }

        /// <summary>
        /// Raised by thumbnailType's SelectedIndexChanged, including when UpBinder sets
        /// SelectedIndex.
        /// </summary>
        private void combo_Changed(object sender, System.EventArgs e)
        {
            m_bEdit = true;
            SetFormTitle();
        }

        /// <summary>
        /// Unlike Main_Closed, the window stays open and only the settings panel is hidden. The
        /// save target is always picked in the Save dialog, never written straight back. Afterwards
        /// no file is open, so Save writes nothing and the edit mark is gone.
        /// </summary>
        private void Close_Click(object sender, System.EventArgs e)
        {
            if (m_bEdit == true)
            {
                if (System.Windows.Forms.MessageBox.Show("文件已经修改，是否要保存！",
                                "关闭对话框",
                                System.Windows.Forms.MessageBoxButtons.OKCancel)
                                == System.Windows.Forms.DialogResult.OK)
                {
                    // OK with no open file saves nothing, yet the reset below still happens.
                    if (m_sSaveFileName.Trim() != "")
                    {
                        if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFile.FileName.Trim() != "")
                        {
                            SaveUpload(m_sSaveFileName, saveFile.FileName);
                        }
                    }
                }
            }
            // The reset runs after any answer, so Cancel in the prompt, or cancelling the Save
            // dialog, discards the edits.
            UploadPanel.Visible = false;
            m_sSaveFileName = "";
            m_bEdit = false;
            this.Text = "DNTB配置工具";
        }




        /// <summary>
        /// Appends "*" to the title to mark unsaved changes, but not while UpBinder is filling the
        /// form. Only the save and close handlers restore the plain title.
        /// </summary>
        public void SetFormTitle()
        {
            if (m_bEdit == true && m_bBinder == false)
                this.Text = "DNTB配置工具  *";
        }

        /// <summary>
        /// Returns true only when the first table that DataSet.ReadXml infers from the file has a
        /// column for every one of the 23 settings. A file missing any one of them is rejected even
        /// if all the others are present, and so is a file that is not well-formed XML or from
        /// which no table is inferred. Row values are not examined.
        /// </summary>
        public bool CheckUpload(string upFile)
        {
            bool Check = true;
            System.Data.DataSet myds = new System.Data.DataSet();
            try
            {
                // Malformed XML or an unreadable path throws here, and any such exception makes
                // the file count as not a settings file.
                myds.ReadXml(upFile);
            }
            catch
            {
                myds.Dispose();
                return false;
            }

            // || stops at the first true test, so Tables[0] is read only after Tables.Count has
            // been found non-zero.
            if (myds.Tables.Count == 0 ||
                myds.Tables[0].Columns["maxAllUploadSize"] == null ||
                myds.Tables[0].Columns["maxSingleUploadSize"] == null ||
                myds.Tables[0].Columns["autoname"] == null ||
                myds.Tables[0].Columns["allowUpload"] == null ||
                myds.Tables[0].Columns["watermarkOption"] == null ||
                myds.Tables[0].Columns["watermark"] == null ||
                myds.Tables[0].Columns["watermarkName"] == null ||
                myds.Tables[0].Columns["watermarkText"] == null ||
                myds.Tables[0].Columns["watermarkImages"] == null ||
                myds.Tables[0].Columns["watermarkImagesName"] == null ||
                myds.Tables[0].Columns["watermarkImages_path"] == null ||
                myds.Tables[0].Columns["smallImages"] == null ||
                myds.Tables[0].Columns["smallImagesName"] == null ||
                myds.Tables[0].Columns["smallImagesType"] == null ||
                myds.Tables[0].Columns["smallImagesW"] == null ||
                myds.Tables[0].Columns["smallImagesH"] == null ||
                myds.Tables[0].Columns["delete"] == null ||
                myds.Tables[0].Columns["edit"] == null ||
                myds.Tables[0].Columns["fileListBox"] == null ||
                myds.Tables[0].Columns["fileFilters"] == null ||
                myds.Tables[0].Columns["imagesFilters"] == null ||
                myds.Tables[0].Columns["mediaFilters"] == null ||
                myds.Tables[0].Columns["templateFilters"] == null
                )
            {
                Check = false;
            }
            myds.Dispose();
            return Check;
        }


        public void UpBinder(string upFile)
        {
            // Every value comes from the first row of the first inferred table, the one
            // CheckUpload tested; that table must have at least one row.
            System.Data.DataSet myds = new System.Data.DataSet();
            myds.ReadXml(upFile);

            // Each setting is guarded by a column test, so one missing from the file leaves its
            // controls showing whatever they held before, such as values from a previously opened
            // file.
            if ( myds.Tables[0].Columns[ "maxAllUploadSize" ] != null )
            {
                dirMaxSize.Text = myds.Tables[0].Rows[ 0 ][ "maxAllUploadSize" ].ToString();
            }


            if ( myds.Tables[ 0 ].Columns[ "maxSingleUploadSize" ] != null )
            {
                fileMaxSize.Text = myds.Tables[0].Rows[ 0 ][ "maxSingleUploadSize" ].ToString();
            }


            if ( myds.Tables[ 0 ].Columns[ "autoname" ] != null )
            {
                // Convert.ToBoolean accepts "true" or "false" in any letter case, with surrounding
                // spaces; other text such as "1" throws FormatException, which OpenFile_Click
                // catches. Checking one button unchecks its partner because both share a panel.
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "autoname" ] ) == true )
                    autoNameAllow.Checked = true;
                else
                    autoNameUnallow.Checked = true;
            }

            if ( myds.Tables[ 0 ].Columns[ "allowUpload" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "allowUpload" ] ) == true )
                    allowUploadY.Checked = true;
                else
                    allowUploadN.Checked = true;
            }



            if ( myds.Tables[ 0 ].Columns[ "watermarkOption" ] != null )
            {
                // Only "on", after trimming and in lower case, opens; "off", "ON" or an empty
                // value select Close.
                if ( myds.Tables[ 0 ].Rows[ 0 ][ "watermarkOption" ].ToString().Trim() == "on" )
                    WaterMarkOpen.Checked = true;
                else
                    WaterMarkClose.Checked = true;
            }


            if ( myds.Tables[ 0 ].Columns[ "watermark" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "watermark" ] ) == true )
                    wordWaterMarkY.Checked = true;
                else
                    wordWaterMarkN.Checked = true;
            }


            if ( myds.Tables[ 0 ].Columns[ "watermarkName" ] != null )
            {
                // A copy setting holds either "false", meaning no copy, or the copy prefix. The
                // test trims and lowercases, so " False " means No, while any other text, even an
                // empty one, means Yes and is shown untrimmed as the prefix. Example: "wm_" checks
                // crWordCopyY, shows the panel and puts "wm_" in wordcopyName.
                if ( myds.Tables[ 0 ].Rows[ 0 ][ "watermarkName" ].ToString().Trim().ToLower() == "false" )
                    crWordCopyN.Checked = true;
                else
                {
                    crWordCopyY.Checked = true;
                    wordCopyNamePanel.Visible = true;
                    wordcopyName.Text = myds.Tables[ 0 ].Rows[ 0 ][ "watermarkName" ].ToString();
                }
            }


            if ( myds.Tables[ 0 ].Columns[ "watermarkText" ] != null )
                waterMarkWord.Text = myds.Tables[ 0 ].Rows[ 0 ][ "watermarkText" ].ToString();


            if ( myds.Tables[ 0 ].Columns[ "watermarkImages" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "watermarkImages" ] ) == true )
                    imgWaterMarkY.Checked = true;
                else
                    imgWaterMarkN.Checked = true;
            }


            if ( myds.Tables[ 0 ].Columns[ "watermarkImagesName" ] != null )
            {
                // Same rule as watermarkName, for the image-watermark copy.
                if ( myds.Tables[ 0 ].Rows[ 0 ][ "watermarkImagesName" ].ToString().Trim().ToLower() == "false" )
                    imgCopyN.Checked = true;
                else
                {
                    imgCopyY.Checked = true;
                    imgCopyNamePanel.Visible = true;
                    imgCopyName.Text = myds.Tables[ 0 ].Rows[ 0 ][ "watermarkImagesName" ].ToString();
                }
            }


            if ( myds.Tables[ 0 ].Columns[ "watermarkImages_path" ] != null )
                waterMarkImgPath.Text = myds.Tables[ 0 ].Rows[ 0 ][ "watermarkImages_path" ].ToString();


            if ( myds.Tables[ 0 ].Columns[ "smallImages" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "smallImages" ] ) == true )
                    thnumbnailY.Checked = true;
                else
                    thumbnailN.Checked = true;
            }


            if ( myds.Tables[ 0 ].Columns[ "smallImagesName" ] != null )
            {
                // Same rule as watermarkName, for the thumbnail copy.
                if ( myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesName" ].ToString().Trim().ToLower() == "false" )
                    thumbnailCopyN.Checked = true;
                else
                {
                    thumbnailCopyY.Checked = true;
                    thumbnailCopyNamePanel.Visible = true;
                    thumbnailCopyName.Text = myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesName" ].ToString();
                }
            }


            if ( myds.Tables[ 0 ].Columns[ "smallImagesType" ] != null )
            {
                // The comparison is exact: "HW", "W" and "H" give items 0 to 2, and anything else,
                // including "Cut", "hw" or an empty value, gives item 3. SaveUpload writes "Cut"
                // for item 3, so a saved file reads back to the same item.
                if ( myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesType" ].ToString() == "HW" )
                    thumbnailType.SelectedIndex = 0;
                else if ( myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesType" ].ToString() == "W" )
                    thumbnailType.SelectedIndex = 1;
                else if ( myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesType" ].ToString() == "H" )
                    thumbnailType.SelectedIndex = 2;
                else
                    thumbnailType.SelectedIndex = 3;
            }


            if ( myds.Tables[ 0 ].Columns[ "smallImagesW" ] != null )
                thumbnailWidth.Text = myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesW" ].ToString();


            if ( myds.Tables[ 0 ].Columns[ "smallImagesH" ] != null )
                thumbnailHeight.Text = myds.Tables[ 0 ].Rows[ 0 ][ "smallImagesH" ].ToString();


            if ( myds.Tables[ 0 ].Columns[ "delete" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "delete" ] ) == true )
                    delFileY.Checked = true;
                else
                    delFileN.Checked = true;
            }

            if ( myds.Tables[ 0 ].Columns[ "edit" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "edit" ] ) == true )
                    renameFileY.Checked = true;
                else
                    renameFileN.Checked = true;
            }

            if ( myds.Tables[ 0 ].Columns[ "fileListBox" ] != null )
            {
                if ( Convert.ToBoolean( myds.Tables[ 0 ].Rows[ 0 ][ "fileListBox" ] ) == true )
                    showListY.Checked = true;
                else
                    showListN.Checked = true;
            }

            // Each filter list is copied as one string; the form never splits it at the commas.
            if ( myds.Tables[ 0 ].Columns[ "fileFilters" ] != null )
                UpFileType.Text = myds.Tables[ 0 ].Rows[ 0 ][ "fileFilters" ].ToString();


            if ( myds.Tables[ 0 ].Columns[ "imagesFilters" ] != null )
                UpImgType.Text = myds.Tables[ 0 ].Rows[ 0 ][ "imagesFilters" ].ToString();

            if ( myds.Tables[ 0 ].Columns[ "mediaFilters" ] != null )
                upMediaType.Text = myds.Tables[ 0 ].Rows[ 0 ][ "mediaFilters" ].ToString();

            if ( myds.Tables[ 0 ].Columns[ "templateFilters" ] != null )
                upTemplateType.Text = myds.Tables[ 0 ].Rows[ 0 ][ "templateFilters" ].ToString();

            myds.Dispose();
        }



        /// <summary>
        /// Loading rFileName as the base document keeps every element and attribute that the form
        /// does not edit. Only the 23 settings are updated, and the result goes to sFileName, which
        /// may be the same path.
        /// </summary>
        public void SaveUpload(string rFileName, string sFileName)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With XmlResolver null, Load does not fetch external DTDs or entities the file refers
            // to.
            doc.XmlResolver = null;
            doc.Load(rFileName);
            // The document's root element must be named configuration, or this returns null.
            System.Xml.XmlNode nCon = doc.SelectSingleNode("configuration");

            // Each setting follows one pattern: the first child element with that name has its
            // text replaced, and when none exists a new one is appended at the end of
            // configuration. Later elements with the same name stay unchanged, and deeper ones are
            // not found, because the path selects direct children only.
            System.Xml.XmlElement nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("maxAllUploadSize");
            if (nlistN != null)
            {
                nlistN.InnerText = dirMaxSize.Text;
            }
            else
            {
                nlistN = doc.CreateElement("maxAllUploadSize");
                nlistN.InnerText = dirMaxSize.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("maxSingleUploadSize");
            if (nlistN != null)
            {
                nlistN.InnerText = fileMaxSize.Text;
            }
            else
            {
                nlistN = doc.CreateElement("maxSingleUploadSize");
                nlistN.InnerText = fileMaxSize.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("autoname");
            if (nlistN != null)
            {
                // When neither button of a pair is checked, an existing element keeps its old text
                // and a newly created one is left empty; the same holds for every Yes/No pair
                // below.
                if (autoNameAllow.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (autoNameUnallow.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("autoname");
                if (autoNameAllow.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (autoNameUnallow.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("allowUpload");
            if (nlistN != null)
            {
                if (allowUploadY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (allowUploadN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("allowUpload");
                if (allowUploadY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (allowUploadN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkOption");
            if (nlistN != null)
            {
                // This is the one pair stored as "on"/"off" rather than "true"/"false"; UpBinder
                // treats anything but "on" as off.
                if (WaterMarkOpen.Checked == true)
                {
                    nlistN.InnerText = "on";
                }
                else if (WaterMarkClose.Checked == true)
                {
                    nlistN.InnerText = "off";
                }
            }
            else
            {
                nlistN = doc.CreateElement("watermarkOption");
                if (WaterMarkOpen.Checked == true)
                {
                    nlistN.InnerText = "on";
                }
                else if (WaterMarkClose.Checked == true)
                {
                    nlistN.InnerText = "off";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermark");
            if (nlistN != null)
            {
                if (wordWaterMarkY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (wordWaterMarkN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("watermark");
                if (wordWaterMarkY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (wordWaterMarkN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkName");
            if (nlistN != null)
            {
                // No writes "false" and Yes writes the prefix as typed. An empty prefix is saved
                // as an empty element, which UpBinder reads back as Yes with an empty prefix, and
                // a prefix typed as "false" reads back as No.
                if (crWordCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (crWordCopyY.Checked == true)
                {
                    nlistN.InnerText = wordcopyName.Text;
                }

            }
            else
            {
                nlistN = doc.CreateElement("watermarkName");
                if (crWordCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (crWordCopyY.Checked == true)
                {
                    nlistN.InnerText = wordcopyName.Text;
                }
                nCon.AppendChild(nlistN);
            }


            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkText");
            if (nlistN != null)
            {
                nlistN.InnerText = waterMarkWord.Text;
            }
            else
            {
                nlistN = doc.CreateElement("watermarkText");
                nlistN.InnerText = waterMarkWord.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkImages");
            if (nlistN != null)
            {
                if (imgWaterMarkY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (imgWaterMarkN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("watermarkImages");
                if (imgWaterMarkY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (imgWaterMarkN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkImagesName");
            if (nlistN != null)
            {
                if (imgCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (imgCopyY.Checked == true)
                {
                    nlistN.InnerText = imgCopyName.Text;
                }
            }
            else
            {
                nlistN = doc.CreateElement("watermarkImagesName");
                if (imgCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (imgCopyY.Checked == true)
                {
                    nlistN.InnerText = imgCopyName.Text;
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("watermarkImages_path");
            if (nlistN != null)
            {
                nlistN.InnerText = waterMarkImgPath.Text;
            }
            else
            {
                nlistN = doc.CreateElement("watermarkImages_path");
                nlistN.InnerText = waterMarkImgPath.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("smallImages");
            if (nlistN != null)
            {
                if (thnumbnailY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (thumbnailN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("smallImages");
                if (thnumbnailY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (thumbnailN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("smallImagesName");
            if (nlistN != null)
            {
                if (thumbnailCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (thumbnailCopyY.Checked == true)
                {
                    nlistN.InnerText = thumbnailCopyName.Text;
                }
            }
            else
            {
                nlistN = doc.CreateElement("smallImagesName");
                if (thumbnailCopyN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                else if (thumbnailCopyY.Checked == true)
                {
                    nlistN.InnerText = thumbnailCopyName.Text;
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("smallImagesType");
            if (nlistN != null)
            {
                // SelectedIndex -1, with nothing selected, leaves an existing element's text
                // unchanged and a new element empty; UpBinder then maps an empty value to item 3.
                if (thumbnailType.SelectedIndex == 0)
                {
                    nlistN.InnerText = "HW";
                }
                else if (thumbnailType.SelectedIndex == 1)
                {
                    nlistN.InnerText = "W";
                }
                else if (thumbnailType.SelectedIndex == 2)
                {
                    nlistN.InnerText = "H";
                }
                else if (thumbnailType.SelectedIndex == 3)
                {
                    nlistN.InnerText = "Cut";
                }
            }
            else
            {
                nlistN = doc.CreateElement("smallImagesType");
                if (thumbnailType.SelectedIndex == 0)
                {
                    nlistN.InnerText = "HW";
                }
                else if (thumbnailType.SelectedIndex == 1)
                {
                    nlistN.InnerText = "W";
                }
                else if (thumbnailType.SelectedIndex == 2)
                {
                    nlistN.InnerText = "H";
                }
                else if (thumbnailType.SelectedIndex == 3)
                {
                    nlistN.InnerText = "Cut";
                }

                nCon.AppendChild(nlistN);
            }


            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("smallImagesW");
            if (nlistN != null)
            {
                // Sizes are written exactly as typed; the KeyPress filters allow '.', so a value
                // like "1.5" is saved as it stands.
                nlistN.InnerText = thumbnailWidth.Text;
            }
            else
            {
                nlistN = doc.CreateElement("smallImagesW");
                nlistN.InnerText = thumbnailWidth.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("smallImagesH");
            if (nlistN != null)
            {
                nlistN.InnerText = thumbnailHeight.Text;
            }
            else
            {
                nlistN = doc.CreateElement("smallImagesH");
                nlistN.InnerText = thumbnailHeight.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("delete");
            if (nlistN != null)
            {
                if (delFileY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (delFileN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("delete");
                if (delFileY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (delFileN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }


            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("edit");
            if (nlistN != null)
            {
                if (renameFileY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (renameFileN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("edit");
                if (renameFileY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (renameFileN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("fileListBox");
            if (nlistN != null)
            {
                if (showListY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (showListN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
            }
            else
            {
                nlistN = doc.CreateElement("fileListBox");
                if (showListY.Checked == true)
                {
                    nlistN.InnerText = "true";
                }
                else if (showListN.Checked == true)
                {
                    nlistN.InnerText = "false";
                }
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("fileFilters");
            // The comma-separated lists are written verbatim from their text boxes.
            if (nlistN != null)
                nlistN.InnerText = UpFileType.Text;
            else
            {
                nlistN = doc.CreateElement("fileFilters");
                nlistN.InnerText = UpFileType.Text;
                nCon.AppendChild(nlistN);
            }


            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("imagesFilters");
            if (nlistN != null)
                nlistN.InnerText = UpImgType.Text;
            else
            {
                nlistN = doc.CreateElement("imagesFilters");
                nlistN.InnerText = UpImgType.Text;
                nCon.AppendChild(nlistN);
            }

            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("mediaFilters");
            if (nlistN != null)
                nlistN.InnerText = upMediaType.Text;
            else
            {
                nlistN = doc.CreateElement("mediaFilters");
                nlistN.InnerText = upMediaType.Text;
                nCon.AppendChild(nlistN);
            }


            nlistN = (System.Xml.XmlElement)nCon.SelectSingleNode("templateFilters");
            if (nlistN != null)
                nlistN.InnerText = upTemplateType.Text;
            else
            {
                nlistN = doc.CreateElement("templateFilters");
                nlistN.InnerText = upTemplateType.Text;
                nCon.AppendChild(nlistN);
            }


            // Load has read the whole document before this point, so saving over rFileName itself,
            // as Save does, works; an existing file at sFileName is overwritten.
            doc.Save(sFileName);

        }

    }



}
