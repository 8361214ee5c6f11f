/*
 * Drives a two-channel live chart on Form1's chart1. tb2_Init sets the default channel bindings,
 * curve styles and a manual axis range. chart_Refresh validates and applies that range and wipes
 * all plot data, and each chart_start call reads one value per enabled channel from dataGridView1
 * and plots it. The lists and x_count are shared by chart_Refresh and chart_start, and only
 * chart_Refresh resets them, so running it after an axis change restarts plotting from X = 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    public class Tab2
    {
        public static bool chart_Run;

        /// <summary>
        /// Holds one entry per chart_start call for each channel, added even when that channel is
        /// disabled (as 0); once the chart scrolls, the oldest entry is dropped on each call, and
        /// the list backs the redraw.
        /// </summary>
        public static List<Int64> s1_list_value = new List<Int64>();
        public static List<Int64> s2_list_value = new List<Int64>();

        /// <summary>
        /// Next X position while the chart is still filling; it stops growing once it exceeds the X
        /// range width, and only chart_Refresh sets it back to 0.
        /// </summary>
        public static int x_count ;

        /// <summary>
        /// Sets first-use defaults: channel 1 enabled and channel 2 disabled, spline curves, manual
        /// axes, and a single (0, 0) point on series 0 that the next chart_Refresh discards.
        /// </summary>
        public static void tb2_Init()
        {
            //初始化通道1关联的监控对象;
            Form1.F1.combox_通道1关联选择.Text = Form1.F1.combox_通道1关联选择.Items[Form1.F1.combox_通道2关联选择.FindString(Form5.F1_Tab3_Con_Text.H0B_00电机实际转速)].ToString();
            //初始化通道2关联的监控对象;
            Form1.F1.combox_通道2关联选择.Text = Form1.F1.combox_通道1关联选择.Items[Form1.F1.combox_通道2关联选择.FindString(Form5.F1_Tab3_Con_Text.H0B_24相电流有效值)].ToString();
            //初始化通道使能;
            Form1.F1.checkBox通道1使能.Checked = true;
            Form1.F1.checkBox通道2使能.Checked = false;
            //初始化曲线类型;
            Form1.F1.radioButton绘图线条选择S曲线.Checked = true;
            Form1.F1.radioButton绘图线条选择L折线.Checked = false;
            //初始化坐标轴显示选择;
            Form1.F1.radioButtonXY坐标显示选择手动设置.Checked = true;
            Form1.F1.radioButtonXY坐标显示选择自动适应.Checked = false;
            // These strings are parsed straight back into the axis limits below, so X spans 0 to
            // 50 and Y spans -1000 to 1000 at start-up.
            Form1.F1.text_XY坐标手动设置Xmin.Text = "0";
            Form1.F1.text_XY坐标手动设置Xmax.Text = "50";
            Form1.F1.text_XY坐标手动设置Ymin.Text = "-1000";
            Form1.F1.text_XY坐标手动设置Ymax.Text = "1000";
            //设置曲线坐标;
            Form1.F1.chart1.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmin.Text);
            Form1.F1.chart1.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmax.Text);
            Form1.F1.chart1.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymin.Text);
            Form1.F1.chart1.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymax.Text);
            //设置第0个曲线
            Form1.F1.chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;//设置曲线的类型为样条曲线
            Form1.F1.chart1.Series[0].BorderWidth = 3;//设置曲线的宽度
            Form1.F1.chart1.Series[0].Color = Color.HotPink;//设置曲线的颜色
            //设置第1个曲线
            Form1.F1.chart1.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;//设置曲线的类型为样条曲线
            Form1.F1.chart1.Series[1].BorderWidth = 3;//设置曲线的宽度
            Form1.F1.chart1.Series[1].Color = Color.SpringGreen;//设置曲线的颜色
            //添加默认点;
            Form1.F1.chart1.Series[0].Points.AddXY(0, 0);
        }

        /// <summary>
        /// Applies the range boxes to the axes only when manual mode is checked, leaving the limits
        /// untouched in automatic mode, then clears the lists, the counter and both series.
        /// </summary>
        public static void chart_Refresh()
        {
            //验证表单文本格式;
            try { Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmin.Text); }
            catch { 
                Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                Form1.my_MessageBoxwarning = Form5.Show_Text.X轴坐标范围输入非法格式;
                Form1.F1.text_XY坐标手动设置Xmin.Text = "0"; 
            }
            try { Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmax.Text); } 
            catch {
                Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                Form1.my_MessageBoxwarning = Form5.Show_Text.X轴坐标范围输入非法格式;
                Form1.F1.text_XY坐标手动设置Xmax.Text = "50";
            }
            try { Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymin.Text); }
            catch {
                Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                Form1.my_MessageBoxwarning = Form5.Show_Text.Y轴坐标范围输入非法格式;
                Form1.F1.text_XY坐标手动设置Ymin.Text = "0";
            }
            try { Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymax.Text); }
            catch {
                Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                Form1.my_MessageBoxwarning = Form5.Show_Text.Y轴坐标范围输入非法格式;
                Form1.F1.text_XY坐标手动设置Ymax.Text = "1000";
            }
            //手动坐标范围; ///引入保护逻辑;
            if (Form1.F1.radioButtonXY坐标显示选择手动设置.Checked)
            {
                // A reversed pair is swapped rather than rejected; for example, Xmin 100 and Xmax
                // 20 give an X axis from 20 to 100.
                if (Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmin.Text) <= Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmax.Text))
                {
                    Form1.F1.chart1.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmin.Text);
                    Form1.F1.chart1.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmax.Text);
                }
                else
                {
                    Form1.F1.chart1.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmax.Text);
                    Form1.F1.chart1.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Xmin.Text);
                }
                if (Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymin.Text) <= Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymax.Text))
                {
                    Form1.F1.chart1.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymin.Text);
                    Form1.F1.chart1.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymax.Text);
                }
                else
                {
                    Form1.F1.chart1.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymax.Text);
                    Form1.F1.chart1.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(Form1.F1.text_XY坐标手动设置Ymin.Text);
                }
            }
            //清空绘图数据;
            x_count = 0;
            // Lists and series are cleared together so that list index i and point X = i stay
            // aligned for the scrolling redraw in chart_start.
            s1_list_value.Clear();
            s2_list_value.Clear();
            Form1.F1.chart1.Series[0].Points.Clear();
            Form1.F1.chart1.Series[1].Points.Clear();
        }

        /// <summary>
        /// Appends one sample per channel. Once the X range is full, it redraws the last chartX
        /// samples so the curves scroll left.
        /// </summary>
        public static void chart_start()
        {
            //获取数据;
            Int64 value1 = 0;
            Int64 value2 = 0;
            //填数据;
            if (Form1.F1.checkBox通道1使能.Checked && Form1.F1.combox_通道1关联选择.Text != "")
            {
                // The first six characters of the selected item are the key looked up in
                // Sqlcode.dgvAllParamName_Id, whose index selects the dataGridView1 row; the text
                // must have at least six characters or Substring throws.
                string ParamName = Form1.F1.combox_通道1关联选择.Text.Substring(0, 6);
                // The current-value cell is converted to a 32-bit integer, then widened into the
                // Int64 sample.
                value1 = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(ParamName)].Cells[Form5.Param_TB_Column_Name.当前值].Value);
            }
            if (Form1.F1.checkBox通道2使能.Checked && Form1.F1.combox_通道2关联选择.Text != "")
            {
                string ParamName = Form1.F1.combox_通道2关联选择.Text.Substring(0, 6);
                value2 = Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(ParamName)].Cells[Form5.Param_TB_Column_Name.当前值].Value);
            }
            //计算X轴范围;
            double chartX = Form1.F1.chart1.ChartAreas[0].AxisX.Maximum - Form1.F1.chart1.ChartAreas[0].AxisX.Minimum + 1;
            //往绘图List填数据;
            s1_list_value.Add(value1);
            s2_list_value.Add(value2);
            //XY填数据;
            if (x_count <= chartX)
            {
                //数据增加到线条中;
                if (Form1.F1.checkBox通道1使能.Checked)
                {
                    Form1.F1.chart1.Series[0].Points.AddXY(x_count, value1);
                }
                if (Form1.F1.checkBox通道2使能.Checked)
                {
                    Form1.F1.chart1.Series[1].Points.AddXY(x_count, value2);
                }
                //x轴增加;
                x_count += 1;
            }
            // chartX is the axis width plus one, so 0..50 gives 51. Calls 1 to 52 append points at
            // X = 0 to 51, and the 52nd call lifts x_count to 52. From that call on, this branch
            // runs every time and the append branch is skipped, because x_count no longer changes.
            if (x_count > chartX)
            {
                //清数据;
                Form1.F1.chart1.Series[0].Points.Clear();
                Form1.F1.chart1.Series[1].Points.Clear();
                //删除列表;
                s1_list_value.RemoveAt(0);
                s2_list_value.RemoveAt(0);
                // After RemoveAt, each list holds exactly chartX entries, so indexes 0 to chartX-1
                // are in range.
                for (int i = 0; i < chartX; i++)
                {
                    if (Form1.F1.checkBox通道1使能.Checked)
                    {
                        Form1.F1.chart1.Series[0].Points.AddXY(i, s1_list_value[i]);
                    }
                    if (Form1.F1.checkBox通道2使能.Checked)
                    {
                        Form1.F1.chart1.Series[1].Points.AddXY(i, s2_list_value[i]);
                    }
                }
            }
        }
    }
}
