/*
 * Dialog for picking one of four kinds of configuration file and a target folder, then writing
 * default.config there through one of Program's Create… methods. The browse button fills the path
 * box. The OK handler checks the type and path, creates a missing folder only when its first three
 * characters name a fixed local drive, asks before overwriting an existing file, and closes the
 * form once a write succeeds. m_bFlag records that success, and FClosed clears m_bNew when there
 * was none. A caller therefore reads GetNew, GetFilePath and GetFileType after the form closes to
 * learn whether, where and what was written.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DNTB控件配置工具
{
    public partial class Create : Form
    {
        /// <summary>
        /// Set to true just before each successful Close in OkBtn_Click; FClosed reads it to decide
        /// whether this close counts as a creation.
        /// </summary>
        public bool m_bFlag = false;
        /// <summary>
        /// Starts true and turns false on cancel or on any close without a successful write, so it
        /// means a file was created only once the form has closed.
        /// </summary>
        public bool m_bNew = true;

        //构造函数
        public Create()
        {
            InitializeComponent();
        }

        //浏览按钮的Click事件
        private void BrowerBtn_Click(object sender, EventArgs e)
        {
            //打开文件夹浏览对话框
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "请选择您要保存配置文件的路径";
            // Without a New Folder button, a folder that does not yet exist can only come from
            // text typed into the box, which the creation branch of OkBtn_Click handles.
            dlg.ShowNewFolderButton = false;
            // The dialog result is not checked: this is a fresh dialog, so if the user cancels,
            // SelectedPath keeps its empty default and the path box is cleared, which the OK
            // handler then reports as a missing path.
            dlg.ShowDialog();
            CPath.Text = dlg.SelectedPath;   //显示选择的文件夹路径
        }

        //取消按钮的Click事件
        private void CanelBtn_Click(object sender, EventArgs e)
        {
            // Marks the dialog as producing no file before closing; FClosed would reach the same
            // result, since m_bFlag is still false at this point.
            m_bNew = false;
            Close();
        }

        //确定按钮的Click事件
        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Checks run in order: a type must be picked first, then the path must be non-blank
            // after trimming, and only then is the file system touched.
            if (this.CType.SelectedItem == null)                //没有选择配置文件类型
                MessageBox.Show("请选择新建配置文件的类型!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if(this.CPath.Text.Trim() == "")               //没有选择保存文件所在的路径
                MessageBox.Show("请选择配置文件保存的路径!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                string m_DriveName;

                // Only a missing folder goes through the drive check below; an existing folder, on
                // any kind of drive, goes straight to the file-exists branch.
                if (!Directory.Exists(CPath.Text))              //选择的文件夹路径不存在，创建后保存
                {
                    // Text shorter than three characters cannot hold a drive root such as "C:\"
                    // and is rejected as a wrong path.
                    if (this.CPath.Text.Length >= 3)            //检查路径是否是本地磁盘的根目录
                    {
                        // For "D:\conf\x" or "d:\conf\x" this gives "D:\", the same form
                        // DriveInfo.ToString() returns for a drive.
                        m_DriveName = this.CPath.Text.Substring(0, 3).ToUpper();

                        // Every drive is compared by its root name, and the first drive that
                        // matches decides the outcome.
                        DriveInfo[] DriveNames = DriveInfo.GetDrives();

                        // 0 means no drive has this root, 1 means a fixed disk, and 2 means any
                        // other drive type, such as removable, CD-ROM or network.
                        int m_Flag = 0;
                        foreach (DriveInfo drive in DriveNames)
                        {
                            // DriveType is compared by its enum name, so only DriveType.Fixed
                            // gives 1.
                            if ((m_DriveName == drive.ToString()) && (drive.DriveType.ToString() == "Fixed"))
                            {
                                m_Flag = 1;
                                break;
                            }
                            else if (m_DriveName == drive.ToString() && drive.DriveType.ToString() != "Fixed")
                            {
                             m_Flag = 2;
                             break;
                            }

                        }

                        // Only fixed disks get the offer to create the folder. For example,
                        // "D:\conf\x" on a fixed D: reaches here, and after OK,
                        // Directory.CreateDirectory builds both conf and x in one call.
                        if (m_Flag == 1)   //是磁盘的根目录但是不存在
                        {
                            if (MessageBox.Show("路径不存在！\n是否要创建？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                // The try also covers the Program calls, so any exception from
                                // creating the folder or writing the file ends in the same failure
                                // message, and the form stays open for another attempt.
                                try
                                {
                                    Directory.CreateDirectory(this.CPath.Text);
                                    // SelectedIndex follows the designer's list order: 0 default
                                    // menu, 1 all menu items, 2 three-row menu, 3 upload. Each
                                    // branch sets m_bFlag before Close so that FClosed sees the
                                    // success.
                                    if (this.CType.SelectedIndex == 0)
                                    {
                                        if (Program.CreateMenuConfig(this.CPath.Text + "\\default.config"))
                                        {
                                            m_bFlag = true;
                                            Close();
                                        }
                                        else
                                            MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                    }
                                    else if (this.CType.SelectedIndex == 1)
                                    {
                                        if (Program.CreateAllMenuConfig(this.CPath.Text + "\\default.config"))
                                        {
                                            m_bFlag = true;
                                            Close();
                                        }
                                        else
                                            MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                                   }
                                    else if (this.CType.SelectedIndex == 2)
                                    {
                                        if (Program.Create3RowMenuConfig(this.CPath.Text + "\\default.config"))
                                        {
                                            m_bFlag = true;
                                            Close();
                                        }
                                        else
                                            MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else if (this.CType.SelectedIndex == 3)
                                    {
                                        if (Program.CreateUploadConfig(this.CPath.Text + "\\default.config"))
                                        {
                                            m_bFlag = true;
                                            Close();
                                        }
                                        else
                                            MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
 
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else if (m_Flag == 2)  //是磁盘的根目录但不是本地磁盘不存在
                        {
                         // Clearing the box makes the user enter or browse a new path before
                         // trying again.
                         this.CPath.Text = "";
                         MessageBox.Show("路径有误！\n路径必须是本地磁盘！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else//路径有误(不是磁盘的根目录)
                        {
                            // Reached when the first three characters match no drive root, for
                            // example a UNC path, whose "\\" start never equals a drive name.
                            CPath.Text = "";
                            MessageBox.Show("路径有误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else  //路径有误(不是磁盘的根目录)
                    {
                        CPath.Text = "";
                        MessageBox.Show("路径有误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else            //选择的文件夹路径存在，检查文件是否已存在，存在则提醒，不存在则保存
                {
                    // The file name is always default.config, so a folder holds one generated
                    // file: a new one is written directly, and an existing one only after the
                    // overwrite prompt.
                    if (!File.Exists(this.CPath.Text + "\\default.config"))
                    {
                        if (this.CType.SelectedIndex == 0)
                        {
                            if (Program.CreateMenuConfig(this.CPath.Text + "\\default.config"))
                            {
                                m_bFlag = true;
                                Close();
                            }
                            else
                                MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (this.CType.SelectedIndex == 1)
                        {
                            if (Program.CreateAllMenuConfig(this.CPath.Text + "\\default.config"))
                            {
                                m_bFlag = true;
                                Close();
                            }
                            else
                                MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                           
                        }
                        else if (this.CType.SelectedIndex == 2)
                        {
                            if (Program.Create3RowMenuConfig(this.CPath.Text + "\\default.config"))
                            {
                                m_bFlag = true;
                                Close();
                            }
                            else
                                MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        else if (this.CType.SelectedIndex == 3)
                        {
                            if (Program.CreateUploadConfig(this.CPath.Text + "\\default.config"))
                            {
                                m_bFlag = true;
                                Close();
                            }
                            else
                                MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else
                    {
                        // Choosing Cancel leaves the form open with its selections unchanged;
                        // choosing OK lets the Program method replace the file through
                        // XmlDocument.Save.
                        if (MessageBox.Show("文件已存在！\n是否要覆盖？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            if (this.CType.SelectedIndex == 0)
                            {
                                if (Program.CreateMenuConfig(this.CPath.Text + "\\default.config"))
                                {
                                    m_bFlag = true;
                                    Close();
                                 }
                                else
                                    MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (this.CType.SelectedIndex == 1)
                            {
                                if (Program.CreateAllMenuConfig(this.CPath.Text + "\\default.config"))
                                {
                                    m_bFlag = true;
                                    Close();
                                }
                                else
                                    MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                           }
                            else if (this.CType.SelectedIndex == 2)
                            {
                                if (Program.Create3RowMenuConfig(this.CPath.Text + "\\default.config"))
                                {
                                    m_bFlag = true;
                                    Close();
                                }
                                else
                                    MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (this.CType.SelectedIndex == 3)
                            {
                                if (Program.CreateUploadConfig(this.CPath.Text + "\\default.config"))
                                {
                                    m_bFlag = true;
                                    Close();
                                }
                                else
                                    MessageBox.Show("新建失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
 
                        }
                    }
                }
            }
        }

        //窗口Closed事件
        private void FClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including the title-bar close button, which bypasses
            // CanelBtn_Click; without it, m_bNew would stay true after a close with no file
            // written.
            if (!m_bFlag)
                m_bNew = false;
        }

        //返回标志位，是否创建了新的文件
        public bool GetNew()
        {
            // Still true while the form is open, so the value is meaningful only after the form
            // has closed.
            return m_bNew;
        }

        //返回创建文件的路径
        public string GetFilePath()
        {
            // Builds the same path that OkBtn_Click writes to, without checking whether anything
            // was written; GetNew carries that information.
            if (this.CPath.Text == "")
                return "";
            else
                return this.CPath.Text + "\\default.config";
        }

        //返回创建文件的类型
        public string GetFileType()
        {
            // Maps the list index to a short type key; any index past 2 gives "upload", which,
            // with four items, means index 3.
            if (this.CType.SelectedItem == null)
                return "";
            else if (this.CType.SelectedIndex == 0)
                return "defaultmenu";
            else if (this.CType.SelectedIndex == 1)
                return "allmenu";
            else if (this.CType.SelectedIndex == 2)
                return "3rowmenu";
            else
                return "upload";
        }
    }
}
