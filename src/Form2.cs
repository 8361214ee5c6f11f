/*
 * A Windows form declaring a static field F2 for a shared instance.
 */
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    public partial class Form2 : Form
    {
        static public Form2 F2;
    }
}
