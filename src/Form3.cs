/*
 * The constructor runs InitializeComponent, building the read-only grid and the OK/Cancel buttons.
 */
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    // 下载界面：列出要下载的勾选项，确认后才下载
    public partial class Form3 : Form
    {
        static public Form3 F3;

        public Form3()
        {
            InitializeComponent();
        }
    }
}
