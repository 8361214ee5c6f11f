using System;
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 先读厂家软件信息，窗体加载时要用 Export.version_info
            Export.csv_To_form();
            Application.Run(new Form1());
        }
    }
}
