using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 连接、断开与在线监视
    public class ConnectTests
    {
        [Theory]
        [InlineData("1")]
        [InlineData("0")]
        public void ConnectLoadsTheDrivesListAndValues(string wordOrder)
        {
            using (new Drive("station=3", "H0C_26=" + wordOrder, "H0B_07=-70000", "H05_09=100000", "H0B_00=123"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Assert.Equal("通讯模式", Form1.modeName);
                    Assert.Equal(146, f.dataGridView1.RowCount);     //替身上报的 bigTabel 列表
                    Assert.Equal("-70000", Ui.Value(f, "H0B_07"));
                    Assert.Equal("100000", Ui.Value(f, "H05_09"));
                    Assert.Equal("123", f.label_当前速度.Text);
                    Assert.Equal(wordOrder, Form1.currt_word_seq[0].ToString());
                    Assert.False(f.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H06_03")].Cells["设置值"].ReadOnly);
                    Assert.True(f.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H0B_00")].Cells["设置值"].ReadOnly);
                    Ui.Click(f.button通讯断开);
                    Assert.Equal("离线模式", Form1.modeName);
                    Assert.Equal("", Ui.Value(f, "H0B_07"));
                    Assert.False(modbus.SerialPort1.IsOpen);
                    Ui.Stop(f);
                });
        }

        // 选了高压380V产品再连 9600 波特：单位按该产品显示；约 100 个寄存器一块的应答要 200 多毫秒才传完，
        // 等得够久，当前值照常刷新，不掉线
        [Fact]
        public void SlowLineStaysOnline()
        {
            using (new Drive("station=3", "baud=9600", "H0B_00=123"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Start();
                    f.combox串口名称.Text = Drive.Port;
                    f.combox波特率.Text = "9600";
                    f.text站号.Text = "3";
                    f.radioButton高压380V产品.Checked = true;
                    Ui.Click(f.button通讯连接);
                    Assert.Equal("通讯模式", Form1.modeName);
                    Assert.Equal("0.01Nm", Ui.Value(f, "H00_12", "单位"));     //所选产品的单位
                    Assert.True(Ui.Until(() => Ui.Value(f, "H0B_00") == "123", 10000));
                    modbus.Modbus_Write_reg(3, Sqlcode.funNameToAddr("H0B_00"), new ushort[] { 77 });
                    Assert.True(Ui.Until(() => f.label_当前速度.Text == "77", 10000));
                    Ui.Pump(3000);
                    Assert.Equal("通讯模式", Form1.modeName);
                    Assert.Empty(Ui.Messages);
                    Ui.Stop(f);
                });
        }

        // 连接中关主窗口，询问框里点 Cancel：窗口留着，通讯线程重新跑起来，当前值照常刷新
        [Fact]
        public void CloseCancelledKeepsRunning()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    f.Close();
                    Assert.Contains(Form5.Show_Text.确定退出软件吗, Ui.Messages);
                    Assert.True(f.Visible);
                    Assert.True(f.backgroundWorker1.IsBusy);
                    modbus.Modbus_Write_reg(3, Sqlcode.funNameToAddr("H0B_00"), new ushort[] { 55 });
                    Assert.True(Ui.Until(() => f.label_当前速度.Text == "55"));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void MonitorPanelsFollowTheDrive()
        {
            using (new Drive("station=3", "H0B_34=257", "H30_01=1", "H0B_03=5", "H0B_05=2"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Assert.Equal("Er.101", f.dataGridView2.Rows[0].Cells[0].Value);
                    Assert.Equal("参数异常", f.dataGridView2.Rows[0].Cells[2].Value);
                    Assert.Contains("恢复出厂参数", f.text_报警信息显示.Text);
                    Assert.True(Form1.son);
                    Assert.Equal(Form5.F1_Fixed_Con_Text.电机使能ON, f.label_使能状态.Text);
                    Assert.Equal("ON", f.DI1输入状态灯.Text);
                    Assert.Equal("OFF", f.DI2输入状态灯.Text);
                    Assert.Equal("ON", f.DI3输入状态灯.Text);
                    Assert.Equal("OFF", f.DO1输出状态灯.Text);
                    Assert.Equal("ON", f.DO2输出状态灯.Text);
                    Assert.Equal("1:伺服使能", f.DI1关联功能文本框.Text);
                    // 驱动清掉故障码，报警栏跟着清空
                    modbus.Modbus_Write_reg(3, Sqlcode.funNameToAddr("H0B_34"), new ushort[] { 0 });
                    Assert.True(Ui.Until(() => f.text_报警信息显示.Text == ""));
                    Assert.Equal("", f.dataGridView2.Rows[0].Cells[0].Value);
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void OldDriveLoadsTheSmallTable()
        {
            using (new Drive("station=3", "H01_00=150"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Assert.Equal("通讯模式", Form1.modeName);
                    Assert.Equal(138, f.dataGridView1.RowCount);
                    Assert.Equal("150", Ui.Value(f, "H01_00"));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void TooOldDriveIsRefused()
        {
            using (new Drive("station=3", "H01_00=100"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Ui.Pump(300);
                    Assert.Equal("离线模式", Form1.modeName);
                    Assert.Contains(Form5.Show_Text.驱动版本不匹配 + "100", Ui.Messages);
                    Assert.False(modbus.SerialPort1.IsOpen);
                    Assert.False(f.backgroundWorker1.IsBusy);
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void Station0IsBroadcast()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect("0");
                    Assert.Equal("广播模式", Form1.modeName);
                    Assert.Equal(System.Drawing.Color.Yellow, f.label_通讯状态.BackColor);
                    Assert.Equal("-", Ui.Value(f, "H0B_00"));
                    Assert.True(f.backgroundWorker1.IsBusy);
                    // 广播模式下任何设置值都打勾，下载发给站号 0，驱动保存但不应答
                    f.tabControl1.SelectedTab = f.tab参数设置窗口;
                    Ui.Type(f, "H06_03", "123");
                    Assert.Equal("√", Ui.Value(f, "H06_03", "状态"));
                    Ui.DownloadAnswer = true;
                    f.menu下载勾选项.PerformClick();
                    Ui.Click(f.button通讯断开);
                    Assert.Equal(new ushort[] { 123 }, modbus.Modbus_Read_reg(3, Sqlcode.funNameToAddr("H06_03"), 1));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void SilentDriveGoesOffline()
        {
            Drive d = new Drive("station=3");
            Ui.Run(() =>
            {
                Form1 f = Ui.Connect();
                d.Dispose();
                Assert.True(Ui.Until(() => Form1.modeName == "离线模式", 5000));
                Ui.Pump(300);
                Assert.Contains(Form5.Show_Text.驱动无应答, Ui.Messages);
                Ui.Stop(f);
            });
        }
    }
}
