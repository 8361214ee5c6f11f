/*
 * A Windows form declaring a static field F4 for a shared instance.
 */
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    public partial class Form4 : Form
    {
        static public Form4 F4;
    }
}
