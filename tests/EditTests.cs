using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 修改设置值、下载勾选项、参数 CSV 菜单
    public class EditTests
    {
        static int Row(string code) { return Sqlcode.dgvAllParamName_Id.IndexOf(code); }

        // 在弹出的选项列表里点第 index 项
        static void Pick(Form1 f, int index)
        {
            f.combox_dg.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.combox_dg, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PickingAnOptionWritesItsNumber()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[2];
                    Ui.Pump(100);
                    Ui.ClickCell(f.dataGridView1, Row("H03_02"), "设置值");
                    Assert.True(f.combox_dg.Visible);
                    Assert.Equal(16, f.combox_dg.Items.Count);
                    Pick(f, 7);
                    Assert.Equal("7", Ui.Value(f, "H03_02", "设置值"));
                    Assert.Equal("√", Ui.Value(f, "H03_02", "状态"));
                    Assert.False(f.combox_dg.Visible);
                    // 再点当前格（进入编辑）又开列表，选的数在离开这格后仍是设置值
                    Ui.ClickCell(f.dataGridView1, Row("H03_02"), "设置值");
                    Assert.True(f.combox_dg.Visible);
                    Pick(f, 6);
                    // 没有选项的参数不弹列表
                    Ui.ClickCell(f.dataGridView1, Row("H03_00"), "设置值");
                    Assert.False(f.combox_dg.Visible);
                    Assert.Equal("6", Ui.Value(f, "H03_02", "设置值"));
                    // 列表开着时在格里输入再回车，当前格移到下一行，列表随之收起
                    Ui.ClickCell(f.dataGridView1, Row("H03_05"), "设置值");
                    Assert.True(f.combox_dg.DroppedDown);
                    f.dataGridView1.BeginEdit(true);
                    f.dataGridView1.EditingControl.Text = "99999";
                    Message enter = Message.Create(f.dataGridView1.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    f.dataGridView1.EditingControl.PreProcessMessage(ref enter);
                    Ui.Pump(300);
                    Assert.Contains("H03_05" + Form5.Show_Text.设置值不在范围内_已重置_请重新输入, Ui.Messages);
                    Assert.Equal(Row("H03_06"), f.dataGridView1.CurrentCell.RowIndex);
                    Assert.False(f.combox_dg.Visible || f.combox_dg.DroppedDown);
                    // 列表盖在点的那格上
                    Ui.ClickCell(f.dataGridView1, Row("H03_10"), "设置值");
                    Assert.Equal(f.dataGridView1.GetCellDisplayRectangle(f.dataGridView1.Columns["设置值"].Index, Row("H03_10"), false).Y + f.dataGridView1.Top, f.combox_dg.Top);
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void BadSetValuesAreCleared()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    Ui.Type(f, "H06_03", "9000");
                    Ui.Pump(300);
                    Assert.Equal("", Ui.Value(f, "H06_03", "设置值"));
                    Assert.Contains("H06_03" + Form5.Show_Text.设置值不在范围内_已重置_请重新输入, Ui.Messages);
                    Ui.Type(f, "H06_04", "abc");
                    Ui.Pump(300);
                    Assert.Equal("", Ui.Value(f, "H06_04", "设置值"));
                    Assert.Contains("H06_04" + Form5.Show_Text.设置值为非法数值_已重置_请重新输入, Ui.Messages);
                    // 与当前值相同不打勾
                    Ui.Type(f, "H06_07", "6000");
                    Assert.Equal("", Ui.Value(f, "H06_07", "状态"));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void DownloadWritesTheTickedValues()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    Ui.Type(f, "H06_03", "-300");
                    Ui.Type(f, "H05_30", "1");
                    Ui.Type(f, "H05_09", "70000");
                    Ui.DownloadAnswer = false;
                    f.menu下载勾选项.PerformClick();
                    Assert.Equal(new[] { "H05_09", "H05_30", "H06_03" }, Form3.F3.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                    Ui.Pump(500);
                    Assert.Equal("200", Ui.Value(f, "H06_03"));
                    Ui.DownloadAnswer = true;
                    f.cmenu下载勾选项.PerformClick();
                    Assert.True(Ui.Until(() => Ui.Value(f, "H06_03") == "-300"));
                    Assert.Equal("1", Ui.Value(f, "H05_30"));
                    Assert.Equal("70000", Ui.Value(f, "H05_09"));
                    Assert.Equal("", Ui.Value(f, "H05_30", "设置值"));   //一次性的参数下载后清空
                    Assert.Equal("-300", Ui.Value(f, "H06_03", "设置值"));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void EnabledDriveRefusesDisableOnlyRows()
        {
            using (new Drive("station=3", "H30_01=1"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    Ui.Type(f, "H06_00", "1");
                    Ui.DownloadAnswer = true;
                    f.menu下载勾选项.PerformClick();
                    Ui.Pump(500);
                    Assert.Contains("H06_00\r\n" + Form5.Show_Text.电机已使能_请先将电机失能再下载, Ui.Messages);
                    Assert.Equal("0", Ui.Value(f, "H06_00"));
                    Ui.Stop(f);
                });
        }

        // H02_31 的设置值只在 H02_30 为 496 时能导入；下载选项 3 时 H02_30 不是 496 就拒绝
        [Fact]
        public void RestoreSelection3NeedsThePassword()
        {
            string file = Path.Combine(Path.GetTempPath(), "恢复选项.csv");
            File.WriteAllLines(file, new[] { "功能编号,修改方式,设置值", "H02_31,使能断开,3" });
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    foreach (string password in new[] { "1", "496" })
                    {
                        Ui.Login(f, "496");
                        Assert.True(Ui.Until(() => Ui.Value(f, "H02_30") == "496"));
                        Ui.FileAnswer = file;
                        f.menu导入参数设置值列.PerformClick();
                        Assert.Equal("3", Ui.Value(f, "H02_31", "设置值"));
                        Ui.Login(f, password);
                        Assert.True(Ui.Until(() => Ui.Value(f, "H02_30") == password));
                        Ui.Messages.Clear();
                        Ui.DownloadAnswer = true;
                        f.menu下载勾选项.PerformClick();
                        Ui.Pump(500);
                        Assert.Equal(password == "1", Ui.Messages.Contains("H02_31" + Form5.Show_Text.此选项需要密码权限));
                        Assert.True(Ui.Until(() => Ui.Value(f, "H02_31") == (password == "1" ? "0" : "3")));
                    }
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void ExportClearAndImportTheSetValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "参数表测试.csv");
            File.Delete(file);
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    Ui.Type(f, "H06_03", "300");
                    Ui.Login(f, "622");     //622 只放开 H00_28
                    Assert.True(Ui.Until(() => Ui.Value(f, "H00_28", "设置值") == ""));
                    Ui.Type(f, "H00_28", "5");
                    Ui.FileAnswer = file;
                    f.menu用户参数表全盘导出csv文件.PerformClick();
                    Assert.True(Ui.Until(() => Ui.Messages.Contains(Form5.Show_Text.用户参数表全盘导出CSV文件成功)));
                    string[] lines = File.ReadAllLines(file);
                    Assert.StartsWith("功能编号,描述,设置值,当前值", lines[0]);
                    Assert.Equal(147, lines.Length);
                    // 表格软件另存时给含逗号、引号的字段加引号
                    int row = Array.FindIndex(lines, l => l.StartsWith("H06_03,"));
                    lines[row] = lines[row].Replace("速度指令键盘设定值", "\"速度,\"\"指令\"\"\"");
                    File.WriteAllLines(file, lines, System.Text.Encoding.Default);

                    f.menu清空设置值列.PerformClick();
                    Assert.Equal("", Ui.Value(f, "H06_03", "设置值"));
                    Assert.Equal("", Ui.Value(f, "H06_03", "状态"));
                    Assert.Equal("---", Ui.Value(f, "H0B_00", "设置值"));   //仅显示的不动

                    Ui.FileAnswer = file;
                    f.menu导入参数设置值列.PerformClick();
                    Assert.Equal("300", Ui.Value(f, "H06_03", "设置值"));
                    Assert.Equal("√", Ui.Value(f, "H06_03", "状态"));
                    Assert.Equal("", Ui.Value(f, "H00_28", "设置值"));   //H02_30 不是 496 时 H00 组不导入
                    // 当前值列导进设置值列：与当前值相同，不打勾
                    Ui.FileAnswer = file;
                    f.menu导入参数当前值列.PerformClick();
                    Assert.Equal("200", Ui.Value(f, "H06_03", "设置值"));
                    Assert.Equal("", Ui.Value(f, "H06_03", "状态"));
                    Ui.Stop(f);
                });
        }
    }
}
