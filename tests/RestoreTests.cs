/*
 * Drives the factory login, the restore menus and the one-click restore window against a Drive at
 * station 3, and reads the results back from the parameter grid. A password is written to H02_30
 * and each restore choice to H02_31, so the tests wait for those grid values instead of asking the
 * drive directly. Hint reads the status label of the shared Form6.F6 instance.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 恢复菜单、厂家权限登录与一键恢复窗口
    public class RestoreTests
    {
        static string Hint()
        {
            return Form6.F6.Controls["label提示框"].Text;
        }

        [Fact]
        public void LoginUnlocksAndMenusWriteTheirSelection()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    // A non-numeric password must be refused with a message. The restore menu
                    // stays disabled and H00_11 shows no set value.
                    Ui.Login(f, "4x6");
                    Ui.Pump(300);
                    Assert.Contains(Form5.Show_Text.密码必须为数字, Ui.Messages);
                    Assert.False(f.menu全部参数恢复.Enabled);
                    Assert.Equal("---", Ui.Value(f, "H00_11", "设置值"));

                    // 先后送来 KeyDown 与 KeyUp 的运行时也只写一次：第二次不会拿清空的框再报错
                    Ui.Messages.Clear();
                    f.text密码输入.Text = "496";
                    // OnKeyDown and OnKeyUp are protected, so reflection is needed to raise both
                    // for the same Enter press.
                    foreach (string key in new[] { "OnKeyDown", "OnKeyUp" })
                        typeof(ToolStripTextBox).GetMethod(key, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.text密码输入, new object[] { new KeyEventArgs(Keys.Enter) });
                    Assert.True(Form6.F6.Visible);
                    Assert.True(Ui.Until(() => Ui.Value(f, "H02_30") == "496"));
                    Ui.Pump(200);
                    Assert.Empty(Ui.Messages);
                    // A successful login clears H00_11's set value and makes that cell editable.
                    Assert.Equal("", Ui.Value(f, "H00_11", "设置值"));
                    Assert.False(f.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H00_11")].Cells["设置值"].ReadOnly);
                    Assert.True(f.menu全部参数恢复.Enabled);

                    // Each menu item must put its own code into H02_31 before the next one is
                    // clicked. A missing or wrong write fails with that code as the assertion
                    // message.
                    foreach (var m in new[] { new { item = f.menu用户参数恢复, value = "1" }, new { item = f.menu清除故障记录, value = "2" },
                                              new { item = f.menu注册参数恢复, value = "3" }, new { item = f.menu全部参数恢复, value = "5" } })
                    {
                        m.item.PerformClick();
                        Assert.True(Ui.Until(() => Ui.Value(f, "H02_31") == m.value), m.value);
                    }
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void OneClickRestoreWritesPasswordThenSelection()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Ui.Login(f, "496");
                    Form6.F6.checkBox1.Checked = true;
                    Form6.F6.button一键恢复.PerformClick();
                    // With checkBox1 ticked, the restore must finish within 20 s and leave the
                    // password in H02_30 and the code 1 in H02_31.
                    Assert.True(Ui.Until(() => Hint() == "一键恢复结束！！", 20000));
                    Ui.Pump(300);
                    Assert.Equal("496", Ui.Value(f, "H02_30"));
                    Assert.Equal("1", Ui.Value(f, "H02_31"));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void OneClickRestoreStopsWhenEnabled()
        {
            // With H30_01 preset to 1, the window must refuse before writing anything, so H02_31
            // keeps 0.
            using (new Drive("station=3", "H30_01=1"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Ui.Login(f, "496");
                    Form6.F6.checkBox2.Checked = true;
                    Form6.F6.button一键恢复.PerformClick();
                    Assert.True(Ui.Until(() => Hint() == "需要断开使能再操作！！", 3000));
                    Ui.Pump(300);
                    Assert.Equal("0", Ui.Value(f, "H02_31"));
                    Ui.Stop(f);
                });
        }
    }
}
