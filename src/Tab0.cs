using System;
using System.Text.RegularExpressions;

//此类面向调试助手的通讯设置TAB页
namespace 低压伺服调试软件
{
    public class Tab0
    {
        //扫描范围（开始扫描时确定）
        public static int stationMin, stationMax;
        public static int baudRateMin_Index, baudRateMax_Index;

        // 波特率按从小到大排列，扫描循环依赖这个顺序
        static readonly string[] baudRates = { "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        public static void tb0_Init()
        {
            Form1.F1.buttonCom扫描_Click(null, null);      //串口列表与“扫描串口”按钮相同
            Form1.F1.combox波特率.Items.AddRange(baudRates);
            Form1.F1.combox波特率min.Items.AddRange(baudRates);
            Form1.F1.combox波特率max.Items.AddRange(baudRates);
            Form1.F1.combox波特率.Text = "115200";
            Form1.F1.combox波特率min.Text = "9600";
            Form1.F1.combox波特率max.Text = "115200";
            // 校验与停止位的选项就是 Parity、StopBits 的数值
            Form1.F1.combox校验.Items.AddRange(new object[] { "0", "1", "2" });
            Form1.F1.combox校验.Text = "0";
            Form1.F1.combox停止位.Items.AddRange(new object[] { "1", "2" });
            Form1.F1.combox停止位.Text = "1";
            //站号默认值
            Form1.F1.text站号.Text = "1";
            Form1.F1.text站号min.Text = "1";
            Form1.F1.text站号max.Text = "5";
        }

        //是否为无符号整数
        public static bool IsUnsign(string value)
        {
            return Regex.IsMatch(value, @"^[0-9]+$");
        }

        //是否含有中文
        public static bool IsChineseReg(string value)
        {
            return Regex.IsMatch(value, @"[\u4e00-\u9fa5]");
        }

        //扫描时锁住通讯设置，停止后恢复
        public static void Control_Enabled(string str)
        {
            bool idle = str == "停止扫描";
            Form1.F1.button开始扫描.Enabled = idle;
            Form1.F1.button停止扫描.Enabled = !idle;
            Form1.F1.button通讯连接.Enabled = idle;
            Form1.F1.button通讯断开.Enabled = idle;
            Form1.F1.buttonCom扫描.Enabled = idle;
            Form1.F1.combox串口名称.Enabled = idle;
            Form1.F1.text站号min.Enabled = idle;
            Form1.F1.text站号max.Enabled = idle;
            Form1.F1.combox波特率min.Enabled = idle;
            Form1.F1.combox波特率max.Enabled = idle;
        }
    }
}
