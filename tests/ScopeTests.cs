/*
 * Covers the oscilloscope chart and the message print panel. The scope test samples until the
 * curve scrolls past the X range, then changes the drive value after stopping to prove that
 * stopped curves stay frozen. The range test feeds bad axis input to the refresh button. The print
 * test compares the printed lines with the counter and with the frames that a menu action sends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 示波器与报文打印
    public class ScopeTests
    {
        [Fact]
        public void ScopeDrawsScrollsAndStops()
        {
            using (new Drive("station=3", "H0B_00=123"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    Series s = f.chart1.Series[0];
                    // An Xmax of 5 gives X positions 0 to 5, which is six points, so scrolling
                    // begins with the seventh sample.
                    f.text_XY坐标手动设置Xmax.Text = "5";
                    Ui.Click(f.button示波器刷新);
                    Assert.Empty(s.Points);
                    Ui.Click(f.button示波器启动);
                    Assert.True(Ui.Until(() => s.Points.Count >= 3));
                    Assert.All(s.Points, p => Assert.Equal(123, p.YValues[0]));
                    Assert.Empty(f.chart1.Series[1].Points);        //通道 2 没开
                    // 超过 X 轴范围后整条曲线左移，点数保持 6 个
                    Assert.True(Ui.Until(() => Tab2.x_count > 6));
                    Ui.Pump(300);
                    Assert.Equal(new double[] { 0, 1, 2, 3, 4, 5 }, s.Points.Select(p => p.XValue));
                    // 停止后驱动的值变了，画出的点仍是原来的值
                    Ui.Click(f.button示波器停止);
                    // The write goes straight through the modbus class. The label showing 456
                    // proves that the drive value changed and that polling still runs while the
                    // scope is stopped.
                    modbus.Modbus_Write_reg(3, Sqlcode.funNameToAddr("H0B_00"), new ushort[] { 456 });
                    Assert.True(Ui.Until(() => f.label_当前速度.Text == "456"));
                    Ui.Pump(300);
                    Assert.All(s.Points, p => Assert.Equal(123, p.YValues[0]));
                    Ui.Stop(f);
                });
        }

        [Fact]
        public void RefreshRangeAndLineStyle()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                f.text_XY坐标手动设置Xmin.Text = "50";
                // A min of 50 and a max of 0 must be swapped to 0..50, and the unparsable Ymin
                // must be reset to 0 and reported.
                f.text_XY坐标手动设置Xmax.Text = "0";
                f.text_XY坐标手动设置Ymin.Text = "abc";
                Ui.Click(f.button示波器刷新);
                Assert.Equal(0, f.chart1.ChartAreas[0].AxisX.Minimum);
                Assert.Equal(50, f.chart1.ChartAreas[0].AxisX.Maximum);
                Assert.Equal("0", f.text_XY坐标手动设置Ymin.Text);
                Assert.Empty(f.chart1.Series[0].Points);
                Ui.Pump(300);
                Assert.Contains(Form5.Show_Text.Y轴坐标范围输入非法格式, Ui.Messages);

                // The line choice applies to both series; the spline choice is checked on series 1
                // only.
                f.radioButton绘图线条选择L折线.Checked = true;
                Assert.Equal(SeriesChartType.Line, f.chart1.Series[0].ChartType);
                Assert.Equal(SeriesChartType.Line, f.chart1.Series[1].ChartType);
                f.radioButton绘图线条选择S曲线.Checked = true;
                Assert.Equal(SeriesChartType.Spline, f.chart1.Series[1].ChartType);
                Ui.Stop(f);
            });
        }

        /// <summary>
        /// The print controls are looked up by name inside groupBox报文显示区.
        /// </summary>
        static System.Windows.Forms.Control Print(Form1 f, string name)
        {
            return f.groupBox报文显示区.Controls[name];
        }

        [Fact]
        public void MessagePrint()
        {
            using (new Drive("station=3"))
                Ui.Run(() =>
                {
                    Form1 f = Ui.Connect();
                    TextBox text = (TextBox)Print(f, "textBox报文显示区");
                    Control count = Print(f, "label1报文计数");
                    Ui.Click(f.button报文打印);
                    Assert.True(Ui.Until(() => text.Lines.Length > 6));
                    // 暂停后计数和报文都不再变，而且对得上；读请求后面跟着它的应答
                    Ui.Click(f.button报文暂停);
                    Ui.Pump(200);
                    // Takes a snapshot of the text and the counter, pumps again and compares,
                    // proving that pause stops both.
                    string shown = text.Text, counted = count.Text;
                    Ui.Pump(300);
                    Assert.Equal(shown, text.Text);
                    Assert.Equal(counted, count.Text);
                    string[] lines = text.Lines.Where(l => l != "").ToArray();
                    // The counter must equal the number of non-blank lines.
                    Assert.Equal(counted, lines.Length.ToString());
                    // The first read request to station 3 must be followed at once by its reply.
                    int tx = Array.FindIndex(lines, l => l.StartsWith("TX: 03 03 "));
                    Assert.StartsWith("RX: 03 03 ", lines[tx + 1]);

                    Ui.Click(f.button报文清屏);
                    Ui.Pump(100);
                    Assert.Equal("", text.Text);
                    Assert.Equal("0", count.Text);

                    // 不打印读报文时只剩写报文：内部复位操作 → 用户参数恢复 写 H02_31 = 1
                    f.checkBox打印读报文.Checked = false;
                    Ui.Click(f.button报文打印);
                    f.menu用户参数恢复.PerformClick();
                    Assert.True(Ui.Until(() => count.Text == "2"));
                    Ui.Pump(300);
                    // Only the first 21 characters are compared: the prefix, the station, function
                    // 06, and the register and value bytes of the single write. Anything later on
                    // each line is ignored.
                    Assert.Equal(new[] { "TX: 03 06 02 1F 00 01", "RX: 03 06 02 1F 00 01" }, text.Lines.Where(l => l != "").Select(l => l.Substring(0, 21)));
                    // Printing is paused again before the form is torn down.
                    Ui.Click(f.button报文暂停);
                    Ui.Stop(f);
                });
        }
    }
}
