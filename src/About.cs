/*
 * Fills the About dialog's label with the product name and version; OK, or Enter as the
 * AcceptButton, closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace DNTB控件配置工具
{
    public partial class About : Form
    {
        //构造函数
        public About()
        {
            InitializeComponent();
            // 程序名称和版本号取自程序集
            this.NameLabel.Text = Application.ProductName + "\n版本 " + Application.ProductVersion;
        }

        //确定按钮的Click事件
        private void OkBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
