/*
 * Exercises the port list refresh and the station scan, which runs on backgroundWorker2 and
 * reports through label通讯连接提示. Scan fills in the scan fields and clicks start without waiting, so
 * each test polls IsBusy itself. A bad station range must be refused before the worker ever
 * starts.
 */
using System.Linq;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 扫描串口与扫描站号
    public class ScanTests
    {
        /// <summary>
        /// The same text goes into both baud fields, so only one baud rate is tried and the scan
        /// stays short.
        /// </summary>
        static Form1 Scan(string min, string max, string baud)
        {
            Form1 f = Ui.Start();
            Ui.Click(f.buttonCom扫描);
            f.combox串口名称.Text = Drive.Port;
            f.combox波特率min.Text = baud;
            f.combox波特率max.Text = baud;
            f.text站号min.Text = min;
            f.text站号max.Text = max;
            Ui.Click(f.button开始扫描);
            return f;
        }

        [Fact]
        public void PortListHoldsTheDrive()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                // The port must be missing before any Drive exists, and must be listed after a
                // refresh inside the using block.
                Assert.DoesNotContain(Drive.Port, f.combox串口名称.Items.Cast<string>());
                using (new Drive())
                {
                    Ui.Click(f.buttonCom扫描);
                    Assert.Contains(Drive.Port, f.combox串口名称.Items.Cast<string>());
                }
                Ui.Stop(f);
            });
        }

        [Fact]
        public void ScanFindsStation3()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    // 范围反着填也照样从小到大扫
                    Form1 f = Scan("5", "1", "19200");
                    // Start stays disabled while the worker runs and is enabled again when it
                    // ends.
                    Assert.False(f.button开始扫描.Enabled);
                    Assert.True(Ui.Until(() => !f.backgroundWorker2.IsBusy, 20000));
                    // The extra pump lets the completion handler update the label after IsBusy
                    // turns false.
                    Ui.Pump(100);
                    Assert.Equal(Form5.Show_Text.扫描成功, f.label通讯连接提示.Text);
                    Assert.Equal("3", f.text站号.Text);
                    Assert.Equal("19200", f.combox波特率.Text);
                    Assert.Equal("0", f.combox校验.Text);
                    Assert.Equal("1", f.combox停止位.Text);
                    Assert.True(f.button开始扫描.Enabled);
                    // A finished scan leaves the shared port closed and fills the connection
                    // fields with the station and settings it found.
                    Assert.False(modbus.SerialPort1.IsOpen);
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void ScanWithoutAnswerEndsWithNothingFound()
        {
            using (new Drive("station=9"))
                Ui.Run(() =>
                {
                    Form1 f = Scan("1", "2", "9600");
                    Assert.True(Ui.Until(() => !f.backgroundWorker2.IsBusy, 20000));
                    Ui.Pump(100);
                    Assert.Equal(Form5.Show_Text.未找到伺服, f.label通讯连接提示.Text);
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void StopEndsALongScan()
        {
            // With the drive at station 254 and a range of 1 to 254, the scan is still running
            // when stop is clicked after 500 ms.
            using (new Drive("station=254"))
                Ui.Run(() =>
                {
                    Form1 f = Scan("1", "254", "9600");
                    Ui.Pump(500);
                    Ui.Click(f.button停止扫描);
                    Assert.True(Ui.Until(() => !f.backgroundWorker2.IsBusy, 3000));
                    Ui.Pump(100);
                    Assert.Equal(Form5.Show_Text.扫描已停止, f.label通讯连接提示.Text);
                    Assert.True(f.button开始扫描.Enabled);
                    Ui.Stop(f);
                });
        }

        [Theory]
        [InlineData("", "5", "站号设置不能为空值")]
        [InlineData("0", "5", "站号设置不能为0")]
        [InlineData("1", "x", "站号设置不是合法数值")]
        [InlineData("1", "255", "通讯站号不能大于254")]
        public void BadStationRangeIsRefused(string min, string max, string field)
        {
            Ui.Run(() =>
            {
                Form1 f = Scan(min, max, "9600");
                // The expected text is looked up by field name in Form5.Show_Text, so the test
                // follows the string table. IsBusy being false shows the worker never started.
                Assert.Equal(typeof(Form5.Show_Text).GetField(field).GetValue(null), f.label通讯连接提示.Text);
                Assert.False(f.backgroundWorker2.IsBusy);
                Ui.Stop(f);
            });
        }
    }
}
