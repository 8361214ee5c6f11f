/*
 * Runs the main window of a serial Modbus servo tuning tool. The window loads parameter tables at
 * start, scans station numbers and serial settings on one background worker, and polls the
 * connected drive on another. The polling worker sends at most one queued register write per pass,
 * then reads every parameter block in order and hands the words to the UI thread, which fills the
 * parameter grid, monitors and chart. Static fields carry state between threads: the queued write,
 * the refresh-busy flag, the message slot shown by the timer, and the station number. Edits in the
 * grid are committed and checked before being written to the drive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;

namespace 低压伺服调试软件
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The one live main window; other forms and helper classes reach its controls through this
        /// static reference.
        /// </summary>
        static public Form1 F1;
        /// <summary>
        /// Station number used by every Modbus call; 0 is handled as broadcast on connect, and the
        /// scan overwrites it on each attempt.
        /// </summary>
        public static byte station;

        public Form1()
        {
            // F1 is set and the other forms are created before InitializeComponent, so they
            // already exist when designer code or load handlers refer to them.
            F1 = this;    // 获取调试界面的例程
            Form2.F2 = new Form2();
            Form3.F3 = new Form3();
            Form4.F4 = new Form4();
            Form5.F5 = new Form5();
            Form6.F6 = new Form6();
            InitializeComponent();

            // Double buffering on the form cuts flicker while controls are re-laid out on resize
            // and redrawn on each refresh.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            Type type = this.dataGridView1.GetType();
            // DoubleBuffered is a protected property of DataGridView, so it can only be switched
            // on from outside through reflection; the same is done for each of the four grids.
            type.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView1, true, null);

            Type type1 = this.dataGridView_301.GetType();
            type1.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView_301, true, null);
            Type type2 = this.dataGridView_pdo.GetType();
            type2.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView_pdo, true, null);
            Type type3 = this.dataGridView_402.GetType();
            type3.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView_402, true, null);
        }
        /// <summary>
        /// Write queue of depth one: setting it to 2 asks the polling worker to write
        /// modbus_Down_Value to modbus_Down_Addr on its next pass, after which the worker sets it
        /// back to 0. A second request made before that overwrites the first.
        /// </summary>
        public static ushort modbus_Down_Flag = 0;
        public static ushort modbus_Down_Addr = 0;
        public static ushort[] modbus_Down_Value = new ushort[1];   //排队下发的值
        /// <summary>
        /// Filled at connect from H0C_26, then refreshed from the polled words on every grid
        /// update.
        /// </summary>
        public static ushort[] currt_word_seq = new ushort[1];      //32位参数的字序（H0C_26），1 低字在前
        /// <summary>
        /// Holds the reply to register 0x0100; connect and scan accept only values from min_ver to
        /// max_ver.
        /// </summary>
        public static ushort[] first_mcuVersion = new ushort[1];    //驱动软件版本（0x0100）
        /// <summary>
        /// Stays false until Form1_Load ends, so resize events raised while the window is still
        /// being built are ignored.
        /// </summary>
        bool first_formIsLoad = false;

        public static ushort[] read_arry = new ushort[130];
        static public ushort[] send_arry = new ushort[131];

        /// <summary>
        /// True when the H30_01 current value in the grid is nonzero; recomputed after each
        /// successful poll.
        /// </summary>
        public static bool son = false;
        /// <summary>
        /// Compared against "通讯模式" by the polling worker and the UI handler; any other value means
        /// no parameter reads are made.
        /// </summary>
        public static string modeName="idle";

        private const ushort min_ver = 110;        // 最小版本号
        /// <summary>
        /// Drives at or above this version report their own parameter list and use the large table;
        /// lower ones use the small table.
        /// </summary>
        private const ushort dynamic_ver = 200;    // 动态版本号
        private const ushort max_ver = 399;        // 最大版本号

        ////刷新表格状态的状态量
        static bool DgvRefreshIsBusy = false;   //表格正在刷新的状态量
        #region  外部调用的messagebox的key
        /// <summary>
        /// Message slot filled from any thread and shown by timer1; an empty warning means nothing
        /// is waiting. The slot holds one message, so a newer one replaces an unshown one.
        /// </summary>
        public static string my_MessageBoxgrade = "";
        public static string my_MessageBoxwarning = "";
        #endregion

        #region 控件
        /// <summary>
        /// Controls created by the designer code; most are public so helper classes can change
        /// their text, state and visibility.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public BackgroundWorker backgroundWorker1;
        public Button buttonDO2恢复按钮;
        public Button buttonDO1恢复按钮;
        public Button buttonDI3恢复按钮;
        public Button buttonDI2恢复按钮;
        public Button buttonDI1恢复按钮;
        public Button buttonDO2取反按钮;
        public Button buttonDO1取反按钮;
        public Button buttonDI3取反按钮;
        public Button buttonDI2取反按钮;
        public Button buttonDI1取反按钮;
        public Label DO2输出状态灯;
        public Label DO1输出状态灯;
        public Label DI1输入状态灯;
        public Label DI3输入状态灯;
        public Label DI2输入状态灯;
        public DataGridView dataGridView2;
        public TextBox text_报警信息显示;
        public Label label使能状态;
        public Label label_使能状态;
        public Panel panel2;
        public Panel panel3;
        public Panel panel4;
        public Label label_当前转矩;
        public Label label平均负载;
        public Label label_当前速度;
        public Label label当前速度R;
        public Label label_当前位置;
        public Label label当前位置P;
        private System.Windows.Forms.Timer timer1;
        public Label DO5输出状态灯;
        public Button buttonDO4取反按钮;
        public Button buttonDO5恢复按钮;
        public Label DO3输出状态灯;
        public Button buttonDO3恢复按钮;
        public Button buttonDO3取反按钮;
        public Label DI4输入状态灯;
        public Label DI5输入状态灯;
        public Button buttonDI5恢复按钮;
        public Button buttonDI5取反按钮;
        public Button buttonDI4恢复按钮;
        public Button buttonDI4取反按钮;
        public Label DO4输出状态灯;
        public Button buttonDO4恢复按钮;
        public Button buttonDO5取反按钮;
        private Panel panel5;
        private MenuStrip menu_fun;
        public ToolStripMenuItem menu下载勾选项;
        public ToolStripMenuItem menu永久保存参数;
        public ToolStripMenuItem menu内部复位操作;
        public ToolStripMenuItem menu内部紧急停机;
        public ToolStripMenuItem menu内部使能控制;
        public ToolStripMenuItem menu用户参数文件;
        public ToolStripMenuItem menu用户参数表全盘导出csv文件;
        private ToolStripMenuItem menu_电机产品使用说明书;
        public Label label电机状态监控;
        public Label label_当前电压;
        public Label label母线电压V;
        public Label DO5关联功能文本框;
        public Label DO4关联功能文本框;
        public Label DO3关联功能文本框;
        public Label DI5关联功能文本框;
        public Label DI4关联功能文本框;
        public Label label输入端子监控操作;
        public Label DI1关联功能文本框;
        public Label DI2关联功能文本框;
        public Label DO2关联功能文本框;
        public Label DI3关联功能文本框;
        public Label DO1关联功能文本框;
        private Panel panel1;
        public Label label脉冲计数P;
        public Label label_脉冲个数;
        public Label label_通讯状态;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        public ProgressBar progressBar1;
        public BackgroundWorker backgroundWorker2;
        public GroupBox groupBox绘图开关;
        public ComboBox combox_通道2关联选择;
        public ComboBox combox_通道1关联选择;
        private Label label49;
        private Label label50;
        private Label label48;
        private Label label47;
        private Label label18;
        private Label label24;
        public TextBox text_XY坐标手动设置Xmin;
        public TextBox text_XY坐标手动设置Xmax;
        public TextBox text_XY坐标手动设置Ymin;
        public TextBox text_XY坐标手动设置Ymax;
        public RadioButton radioButton绘图线条选择S曲线;
        public RadioButton radioButton绘图线条选择L折线;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        public Button button示波器停止;
        public Button button示波器刷新;
        public Button button示波器启动;
        public RadioButton radioButtonXY坐标显示选择自动适应;
        public RadioButton radioButtonXY坐标显示选择手动设置;
        public ComboBox combox_dg;
        public TreeView treeView参数选择;
        public DataGridView dataGridView1;
        private Panel panel6;
        public Button button停止扫描;
        public Button button开始扫描;
        public GroupBox groupBox通讯扫描设置;
        public ComboBox combox波特率max;
        public ComboBox combox波特率min;
        public TextBox text站号max;
        public TextBox text站号min;
        public Label label通讯连接提示;
        private ImageList imageList1;
        private ToolStripSeparator toolStripSeparator5;
        public ContextMenuStrip menu右击菜单;
        public ToolStripMenuItem cmenu永久保存参数;
        public ToolStripMenuItem cmenu下载勾选项;
        public Label label_当前电流;
        public Label label当前电流A;
        public TabControl tabControl1;
        public ToolStripTextBox text密码输入;
        private Label label1报文计数;
        public Button button报文清屏;
        public Button button报文暂停;
        public Button button报文打印;
        private Panel panel7;
        public GroupBox groupBox通讯连接设置;
        public ComboBox combox串口名称;
        public Button buttonCom扫描;
        public TextBox text站号;
        public ComboBox combox校验;
        public ComboBox combox停止位;
        public ComboBox combox波特率;
        public Button button通讯连接;
        public Button button通讯断开;
        private TextBox textBox报文显示区;
        public CheckBox checkBox打印写报文;
        public CheckBox checkBox打印读报文;
        private ToolStripSeparator toolStripSeparator6;
        public PictureBox pictureBox四横;
        private ToolStripMenuItem menu软件更新记录查询;
        public ToolStripMenuItem menu厂家权限登录;
        public TabPage tab观道专用窗口;
        public CheckBox checkBox通道2使能;
        public CheckBox checkBox通道1使能;
        private DataGridViewTextBoxColumn 报警码;
        private DataGridViewTextBoxColumn 类型;
        private DataGridViewTextBoxColumn 故障名称;
        private DataGridViewTextBoxColumn 能否复位;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolTip toolTip1;
        public ToolStripMenuItem menu帮助;
        public Label label报警状态;
        public Label label输出端子监控操作;
        public Label labelDO5端子已关联功能;
        public Label labelDO4端子已关联功能;
        public Label labelDO3端子已关联功能;
        public Label labelDI5端子已关联功能;
        public Label labelDI4端子已关联功能;
        public Label labelDO2端子已关联功能;
        public Label labelDI1端子已关联功能;
        public Label labelDO1端子已关联功能;
        public Label labelDI2端子已关联功能;
        public Label labelDI3端子已关联功能;
        public ToolStripMenuItem menu生效内部急停;
        public ToolStripMenuItem menu解除内部急停;
        public ToolStripMenuItem menu生效内部使能;
        public ToolStripMenuItem menu解除内部使能;
        public ToolStripMenuItem menu导入参数设置值列;
        public ToolStripMenuItem menu故障报警复位;
        public ToolStripMenuItem menu软件重启复位;
        public ToolStripMenuItem menu导入参数当前值列;
        public ToolStripMenuItem menu清空设置值列;
        public ToolStripMenuItem menu用户参数恢复;
        public TabPage tab示波器设置窗口;
        public TabPage tab参数设置窗口;
        public TabPage tab通讯设置窗口;
        public Label label站号高;
        public Label label站号低;
        public Label label波特率高;
        public Label label波特率低;
        public Label label站号扫描范围;
        public Label label波特率扫描范围;
        public GroupBox groupBox报文显示区;
        public Label label数据帧停止位;
        public Label label连接站号地址;
        public Label label通讯奇偶校验;
        public Label label通讯波特率;
        public GroupBox groupBox通道关联;
        public Label label通道2监控选择;
        public Label label通道1监控选择;
        public GroupBox groupBox手动XY坐标范围;
        public Label labelY轴纵坐标;
        public Label labelX轴横坐标;
        public GroupBox groupBox绘图线条选择;
        public GroupBox groupBoxXY坐标显示选择;
        public GroupBox groupBox操作按钮;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        public ToolStripMenuItem menu全部参数恢复;
        public ToolStripMenuItem menu注册参数恢复;
        private ToolStripSeparator toolStripSeparator12;
        public Label label宣传文本;
        public ToolStripMenuItem menu清除故障记录;
        private FileSystemWatcher fileSystemWatcher1;
        public ImageList imageList2;
        public Button button进入官网产品浏览;
        public GroupBox groupBox产品选择;
        public RadioButton radioButton超高转速产品;
        public RadioButton radioButton高压380V产品;
        public RadioButton radioButton高压220V产品;
        public RadioButton radioButton低压系列产品;
        public Label label_16;
        public Label label_15;
        public Label label14;
        public Label label13;
        public Label label10;
        public Label label12;
        public Label label11;
        public Label label9;
        private Panel panel11;
        private Panel panel9;
        private Panel panel8;
        public PictureBox pictureBox_canopen;
        public ComboBox comboBox_选择的PDO通道;
        public DataGridView dataGridView_402;
        public DataGridView dataGridView_pdo;
        public DataGridView dataGridView_301;
        public RadioButton radioButton_10进制显示;
        public RadioButton radioButton_16进制显示;
        public Label label_TPDO总长度;
        public Label label_RPDO总长度;
        public Label label_CIA402最近1次命令;
        public Label label_CIA402当前状态;
        public Label label_CIA402当前模式;
        public Label label_MNT网络状态;
        public Label label_伺服准备好;
        public Label label_快速停机;
        public Label label_故障停机;
        public Label label_故障;
        public Label label_伺服运行;
        public Label label_伺服无故障;
        public Label label_等待打开使能;
        public Label label_初始化;
        public Panel panel_canopen;
        public TabPage tabCanOpen监视窗口;
        public TabPage tab海康专用窗口;
        private CheckBox checkBox_海康是否生效第二步的操作;
        private Panel panel13;
        public Button button_海康软件复位重启;
        private Label label32;
        public Button button1;
        public Label label33;
        private Panel panel18;
        private Panel panel14;
        public Label label29;
        public Button button恢复用户参数;
        public Label label电机使能状态;
        public Label label电机当前位置;
        public Button button电机回零;
        public Button button电机标零;
        public Button button电机使能OFF;
        public Button button电机使能ON;
        private Panel panel17;
        public Label label21;
        public Label label22;
        public Label label23;
        public Label label25;
        public Label label26;
        public Label label27;
        public Label label28;
        public Button button永久保存参数;
        public Button button下载导入的参数;
        public Button buttonCSV文件参数导入;
        private Panel panel10;
        private TextBox textBox站号设置;
        private Button button站号加1;
        private Button button站号减1;
        private Panel panel16;
        public Label label37;
        private Label label31;
        public Label label38;
        public Label label17;
        public Label label39;
        public Label label6;
        public Label label19;
        public Label label20;
        public Label label5;
        public Label label1;
        public Button button_海康速度写入;
        private TextBox textBox_海康速度输入;
        public Label label4;
        public Label label_海康当前速度反馈;
        public Button button_海康电机失能停止;
        public Button button_海康电机使能运行;
        private Panel panel15;
        public Label label34;
        public Label label35;
        public Label label36;
        private Label label30;
        public Button button_海康保存变更参数;
        public Button button_海康下载变更参数;
        public Button button_海康CSV文件参数导入;
        public Label label16;
        public Label label15;
        public Label label2;
        public Label label3;
        public Label label1_下载变更参数;
        public Label label7;
        private Panel panel_海康第二步设置电机站号;
        private Panel panel12;
        private TextBox textBox_海康设置电机站号输入;
        private Button button_海康站号加1;
        private Button button_海康站号减1;
        public Label label8;
        public Label label41;
        public Label label42;
        public Label label43;
        public Label label_观道快速运行操作;
        public Label label_观道快速参数设置;
        public Button button_海康模式变更确认;
        private ComboBox comboBox_控制模式选择;
        public Label label_海康当前控制模式;
        #endregion

        #region
        //初始化窗口
        public void Form1_Load(object sender, EventArgs e)
        {
            // 软件初始化流程
            // 1、数据库的加载与ComboBox_colum的填充
            // 2、控件缩放与缩放数值的获得
            // 3、Tab0的界面初始化
            // 4、Tab1的界面初始化 （或允许R/W操作否  或显示操作无权限文本）
            // 5、Tab2的界面初始化

            //------② 基础的数据处理--------complete--------//
            // 关键性的数据库初始化
            if (Sqlcode.sqtable_check() == false)
            {
                // The shown message box blocks, then the process exits, so no later load step runs
                // without the database.
                forcedClosingroutine(Form5.Show_Text.软件所需的底层数据库无法访问_强制关闭软件, Form5.Show_Head.严重错误);
            }
            //开机要加载的数据库
            Sqlcode.sql_QuerySmlTabel();
            // The alarm, option-list, 301, PDO and 402 tables are all read before the tab init
            // calls that fill controls from them.
            Sqlcode.sql_QueryAlarmTabel();
            Sqlcode.sql_QueryCombxTabel();
            Sqlcode.sql_Query301Tabel();
            Sqlcode.sql_QueryPDOTabel();
            Sqlcode.sql_Query402Tabel();

            //------③ 表格变色等的静态参数处理---------complete--------//
            ControlZoom.dgv_ch_en_show_select(dataGridView1, Form5.Language_sel);
            // Column language and static control display are set before the zoom tags are taken,
            // so later scaling starts from these settings.
            ControlZoom.control_show_Init();

            //实现控件随窗体改变而改变控件大小,切记把这里放在前面
            ControlZoom.mainFormX = this.Width;
            // These design-time sizes are the divisors Form1_Resize uses to get the scale factors.
            ControlZoom.mainFormY = this.Height;
            // 当前界面设计的初始-宽度和初始-高度
            ControlZoom.setTag(this);
            
            // ------④  操作界面初始化 -------------------------// 
            Tab0.tb0_Init();
            // The three tab inits run in order, after the tables and zoom setup they depend on.
            Tab1.tb1_Init();
            Tab2.tb2_Init();  // 优化 10-28
            // 正常模式不是canopen的，需要先删除canopen的monitor界面
            F1.tabControl1.TabPages.Remove(F1.tabCanOpen监视窗口);
            // 最早就启动定时器通讯刷新
            timer1.Enabled = true;
            // From here on resize events rescale the controls.
            first_formIsLoad = true;
        }
        #endregion

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whether polling was running is saved before cancelling, so the poll can be started
            // again if the user stays.
            var saveFlag = backgroundWorker1.IsBusy;
            // 发送取消异步线程后台运行任务
            backgroundWorker1.CancelAsync();
            // The scan worker is also asked to stop; both requests only set a flag that the worker
            // loops check.
            backgroundWorker2.CancelAsync();

            // The question is asked after cancel was requested, so polling and scanning may
            // already be winding down while the box is open.
            DialogResult dr = MessageBox.Show(Form5.Show_Text.确定退出软件吗, Form5.Show_Head.询问, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)//如果点击“确定”按钮
            {
                e.Cancel = false;
                // Environment.Exit ends the process at once, without waiting for the workers or
                // closing the serial port first.
                Environment.Exit(Environment.ExitCode);
            }
            else if (saveFlag == true)
            {
                // Staying after a running poll calls RunWorkerAsync again so the live display
                // keeps updating.
                backgroundWorker1.RunWorkerAsync();
                e.Cancel = true; //取消"关闭窗口"事件
            }
            else
            {
                // When nothing was polling, closing is just refused.
                e.Cancel = true;
            }
        }
        #region
        private void Form1_Resize(object sender, EventArgs e)
        {
            // Controls have no recorded design sizes until load is done, so resizing them then
            // would use empty references.
            if (first_formIsLoad == false)
            {
                return;
            }
            // A minimized window reports tiny sizes; skipping it keeps the layout from being
            // squeezed when the window is restored.
            if (this.WindowState == FormWindowState.Minimized)//最小化处理
            {
            }
            else
            {
                // Scale factors are the current size divided by the size recorded at load; both
                // the control layout and Form1-specific parts use them.
                float newx = (F1.Width) / ControlZoom.mainFormX;
                float newy = (F1.Height) / ControlZoom.mainFormY;
                ControlZoom.setControls(newx, newy, this);
                ControlZoom.form1_Resize(newx, newy);
            }
        }
        #endregion
        #region //------Tab0按键响应函数---------complete--------//
        private void button产品浏览_Click(object sender, EventArgs e)
        {
            // A build whose version type is "中性" opens no web page at all.
            if (Export.version_info.type == "中性")
                return;
            // The page that opens depends on the selected language; a language other than "cn" or
            // "en" opens nothing.
            if (Form5.Language_sel == "cn")
            {
                System.Diagnostics.Process.Start("http://www.motor-maker.example/");
            }
            if (Form5.Language_sel == "en")
            {
                System.Diagnostics.Process.Start("http://www.motor-maker-global.example/");
            }
        }
        private void button开始打印_Click(object sender, EventArgs e)
        {
            // Only a flag; the modbus class checks it to decide whether to append frames to the
            // log that timer1 shows.
            modbus.printST = true;
        }

        private void button暂停打印_Click(object sender, EventArgs e)
        {
            modbus.printST = false;
        }

        private void button报文清屏_Click(object sender, EventArgs e)
        {
            // Setting the count to 0 changes it from what the label shows, so the next timer tick
            // also empties the text box.
            modbus.printCN = 0;
            modbus.printTX = "";
        }
        private void treeView产品选择_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        /// <summary>
        /// 节点选择之后刷新数据表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static CurrencyManager cm;

        private void treeView参数选择_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A pending cell edit is committed first, so it is not lost when the grid's rows are
            // filtered to the chosen group.
            F1.dataGridView1.EndEdit();

            cm = (CurrencyManager)BindingContext[F1.dataGridView1.DataSource];
            cm.Position = 0;    // Mono 的 SuspendBinding 不移开当前行，先把它停到第 0 行

            Tab1.treeView_param_group_select_show(e.Node.Text);
        }
        #endregion

        #region //------Tab3按键响应函数---------complete--------//
        internal void buttonCom扫描_Click(object sender, EventArgs e)
        {
            // Lists the serial ports the system reports and preselects the first one; with no
            // ports the name box is left empty.
            F1.combox串口名称.Items.Clear();
            F1.combox串口名称.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (F1.combox串口名称.Items.Count > 0)
            {
                F1.combox串口名称.Text = F1.combox串口名称.Items[0].ToString();
            }
        }
        private void button开始扫描_Click(object sender, EventArgs e)
        {
            // Checks run in order and the first failure stops with a red hint: empty min, then a 0
            // or empty bound, then non-numeric text, then a value above 254.
            if (text站号min.Text == "")
            {
                label通讯连接提示.ForeColor = System.Drawing.Color.Red;
                label通讯连接提示.Text = Form5.Show_Text.站号设置不能为空值;
                return;
            }
            if (text站号min.Text == "0" ||
                text站号max.Text == "" ||
                text站号max.Text == "0")
            {
                label通讯连接提示.ForeColor = System.Drawing.Color.Red;
                label通讯连接提示.Text = Form5.Show_Text.站号设置不能为0;
                return;
            }
            if (Tab0.IsUnsign(text站号min.Text) == false || Tab0.IsUnsign(text站号max.Text) == false)
            {
                label通讯连接提示.ForeColor = System.Drawing.Color.Red;
                label通讯连接提示.Text = Form5.Show_Text.站号设置不是合法数值;
                return;
            }
            if (Convert.ToInt32(text站号min.Text) > 254 || Convert.ToInt32(text站号max.Text) > 254)
            {
                label通讯连接提示.ForeColor = System.Drawing.Color.Red;
                label通讯连接提示.Text = Form5.Show_Text.通讯站号不能大于254;
                return;
            }

            // The smaller baud value becomes the lower index, so min and max may be typed in
            // either order; equal values give one baud rate.
            if(Convert.ToInt32(combox波特率min.Text) < Convert.ToInt32(combox波特率max.Text))
            {
                Tab0.baudRateMin_Index = combox波特率min.Items.IndexOf(combox波特率min.Text);
                Tab0.baudRateMax_Index = combox波特率max.Items.IndexOf(combox波特率max.Text);
            }else
            {
                Tab0.baudRateMin_Index = combox波特率max.Items.IndexOf(combox波特率max.Text);
                Tab0.baudRateMax_Index = combox波特率min.Items.IndexOf(combox波特率min.Text);
            }

            // Station bounds are sorted the same way, e.g. min 5 and max 2 scan stations 2 to 5.
            if (Convert.ToInt16(text站号min.Text) < Convert.ToInt16(text站号max.Text))
            {
                Tab0.stationMin = Convert.ToInt32(text站号min.Text);
                Tab0.stationMax = Convert.ToInt32(text站号max.Text);
            }
            else
            {
                Tab0.stationMin = Convert.ToInt32(text站号max.Text);
                Tab0.stationMax = Convert.ToInt32(text站号min.Text);
            }
            // Only the port name and data bits are set here; baud, parity and stop bits are set
            // per attempt inside the scan worker.
            modbus.SerialPort1.PortName = combox串口名称.Text;
            modbus.SerialPort1.DataBits = 8;

            // Controls are switched to scanning state before the worker starts; RunWorkerCompleted
            // switches them back.
            Tab0.Control_Enabled("开始扫描");

            // A scan already running is left alone rather than started twice.
            if (!backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync();
            }
        }
        private void button停止扫描_Click(object sender, EventArgs e)
        {
            Tab0.Control_Enabled("停止扫描");
            backgroundWorker2.CancelAsync();
        }

        
        // 此线程执行等待创建通讯
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Tries each station, each baud index in range, the first three parity items and the
            // first two stop-bit items. Stations 1 to 2 with two baud rates give at most 2 × 2 × 3
            // × 2 = 24 tries. The first try that ends in success, a version mismatch, a timeout or
            // a setup error stops the whole scan.
            for (int i = Tab0.stationMin; i <= Tab0.stationMax; i++)
            {
                for (int j = Tab0.baudRateMin_Index; j <= Tab0.baudRateMax_Index; j++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        for (int s = 0; s < 2; s++)
                        {
                            try
                            {
                                // Each combination's settings are taken from the connection combo
                                // boxes' item lists, so those lists set the order of baud rates
                                // tried and which parity and stop-bit values are tried.
                                station = (byte)i;                          //站号设置
                                modbus.SerialPort1.BaudRate = Convert.ToInt32(this.combox波特率.Items[j].ToString());  //波特率设置
                                // The item text is read as the number of the enum value, e.g. text
                                // "0" becomes Parity.None.
                                modbus.SerialPort1.Parity = (Parity)Convert.ToInt32(this.combox校验.Items[c].ToString());  //校验位设置
                                modbus.SerialPort1.StopBits = (StopBits)Convert.ToInt32(this.combox停止位.Items[s].ToString());  //停止位设置
                            }
                            catch
                            {
                                // 表示没有找到搜索的内容
                                backgroundWorker2.ReportProgress(0, 0);
                                // Code 0 tells the UI that the port settings could not be applied,
                                // e.g. when a combo box has too few items.
                                return;
                            }

                            if (backgroundWorker2.CancellationPending)
                            {
                                // Cancel is checked once per try, after the settings and before
                                // the read, so a stop takes effect within one try.
                                backgroundWorker2.ReportProgress(0, 1);
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                // 表示正在搜索
                                backgroundWorker2.ReportProgress(0, 2);
                                // Register 0x0100 is the version word, used both as the presence
                                // test and as the version check.
                                first_mcuVersion = modbus.Modbus_Read_reg((byte)i, 0x0100, 1);
                                // A short pause between tries on the serial line.
                                Thread.Sleep(10);
                                // Status 0 means a valid reply; the version range then decides
                                // between success (3) and a servo of the wrong kind (6).
                                if (modbus.modbus_Tx_Status == 0)
                                {
                                    if (first_mcuVersion[0] < min_ver || first_mcuVersion[0] > max_ver)
                                    {
                                        // 表示搜索到非本厂的小功率伺服
                                        backgroundWorker2.ReportProgress(0, 6);
                                        return;
                                    }
                                    // 表示搜索通讯成功
                                    backgroundWorker2.ReportProgress(0, 3);
                                    return;
                                }
                                else if (modbus.modbus_Tx_Status == 4)
                                {
                                    // 表示通讯超时
                                    backgroundWorker2.ReportProgress(0, 4);
                                    // A timeout (status 4) also ends the scan, reporting code 4.
                                    return;
                                }
                                else if ((i == Tab0.stationMax) && (j == Tab0.baudRateMax_Index) && c == 2 && s == 1)
                                {
                                    // 表示全部搜索完无使用伺服
                                    backgroundWorker2.ReportProgress(0, 5);
                                    // Code 5 is sent only when the very last combination fails
                                    // with a status other than 0 or 4.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        public static void forcedClosingroutine(string text, string head)
        {
            // Shows the error and ends the process with exit code 0 once the user closes the box.
            MessageBox.Show(text, head, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        #region //------扫描结果显示---------//
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The code from the scan worker picks one of seven texts by index, so codes 0 to 6
            // must match the order of this array.
            int code = (int)e.UserState;
            string[] texts = { Form5.Show_Text.串口参数设置失败, Form5.Show_Text.扫描已停止, Form5.Show_Text.正在扫描, Form5.Show_Text.扫描成功,
                               Form5.Show_Text.通讯超时, Form5.Show_Text.未找到伺服, Form5.Show_Text.找到的伺服版本不匹配 };
            // Success is green, searching is black, and all other results are red.
            label通讯连接提示.ForeColor = code == 3 ? Color.Green : code == 2 ? Color.Black : Color.Red;
            label通讯连接提示.Text = texts[code];
            if (code == 2)
            {
                // While searching, the station and baud rate being tried are appended to the hint.
                label通讯连接提示.Text += station + " / " + modbus.SerialPort1.BaudRate;
            }
            if (code == 3)
            {
                //找到的站号与串口参数填入通讯设置
                text站号.Text = station.ToString();
                // On success the found settings are copied into the connection fields, with parity
                // and stop bits shown as their enum numbers, so the connect button can use them
                // directly.
                combox波特率.Text = modbus.SerialPort1.BaudRate.ToString();
                combox校验.Text = ((int)modbus.SerialPort1.Parity).ToString();
                combox停止位.Text = ((int)modbus.SerialPort1.StopBits).ToString();
            }
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after every scan ending, whether found, failed or cancelled; the port is closed
            // so the connect button can reopen it with its own settings.
            modbus.SerialPort1.Close();
            Tab0.Control_Enabled("停止扫描");
        }
        #endregion

        #region //------通讯连接与断开---------//
        private void button通讯连接_Click(object sender, EventArgs e)
        {
            // A second click while polling is running does nothing.
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            try
            {
                // The port is closed before its settings change, then reopened with the values
                // from the connection fields.
                modbus.SerialPort1.Close();
                modbus.SerialPort1.PortName = combox串口名称.Text;
                modbus.SerialPort1.BaudRate = Convert.ToInt32(combox波特率.Text);
                modbus.SerialPort1.Parity = (Parity)Convert.ToInt32(combox校验.Text);
                modbus.SerialPort1.StopBits = (StopBits)Convert.ToInt32(combox停止位.Text);
                modbus.SerialPort1.DataBits = 8;
                // Convert.ToByte refuses text outside 0 to 255 by throwing, and the catch below
                // turns that into an error message.
                station = Convert.ToByte(text站号.Text);
                modbus.SerialPort1.Open();
            }
            catch (Exception ex)
            {
                // Errors are queued for timer1 rather than shown here, using the same slot the
                // worker threads use.
                my_MessageBoxgrade = Form5.Show_Head.错误;
                my_MessageBoxwarning = ex.Message;
                return;
            }
            // Cleared so a flag left over from an earlier session cannot block the first poll.
            DgvRefreshIsBusy = false;
            // Station 0 skips the version check and all reads; the worker then only sends queued
            // writes.
            if (station == 0)   //广播：不读任何数据
            {
                ControlZoom.com_broadcast_state_control_show_Init("广播模式", Form5.Modbus_Stu_Text.广播模式);
                dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;   // 同下
                backgroundWorker1.RunWorkerAsync();
                return;
            }
            // The version is read first and checked before anything else is read from the drive.
            first_mcuVersion = modbus.Modbus_Read_reg(station, 0x0100, 1);
            // A drive that answers with a version outside 110 to 399 is refused, and the message
            // includes the value it reported.
            if (modbus.modbus_Tx_Status == 0 && (first_mcuVersion[0] < min_ver || first_mcuVersion[0] > max_ver))
            {
                modbus.SerialPort1.Close();
                my_MessageBoxgrade = Form5.Show_Head.错误;
                my_MessageBoxwarning = Form5.Show_Text.驱动版本不匹配 + first_mcuVersion[0];
                return;
            }
            if (modbus.modbus_Tx_Status == 0)
            {
                // The word-order register is read only when the version read succeeded; its status
                // then becomes the one checked below.
                currt_word_seq = modbus.Modbus_Read_reg(station, Sqlcode.funNameToAddr("H0C_26"), 1);
            }
            // Any failed status from either read means the drive did not answer, and the port is
            // closed again.
            if (modbus.modbus_Tx_Status != 0)
            {
                modbus.SerialPort1.Close();
                my_MessageBoxgrade = Form5.Show_Head.错误;
                my_MessageBoxwarning = Form5.Show_Text.驱动无应答;
                return;
            }
            if (first_mcuVersion[0] >= dynamic_ver)
            {
                //新版本驱动上报自己的参数列表
                Sqlcode.queryShowParamToDrive(0xF000, 0xF001);
                // A failed parameter-list query closes the port without queuing a message.
                if (modbus.modbus_Tx_Status != 0)
                {
                    modbus.SerialPort1.Close();
                    return;
                }
                // The table is reloaded after the query so the grid matches the list the drive
                // reported.
                Sqlcode.sql_QueryBigTabel();
            }
            else
            {
                // Older drives use the fixed small table.
                Sqlcode.sql_QuerySmlTabel();
            }
            // Product choices change how units and values are shown after the table is loaded.
            if (radioButton超高转速产品.Checked)
            {
                ControlZoom.hi_speed_motor_greater6000rpm_show_Init();
            }
            if (radioButton高压380V产品.Checked)
            {
                ControlZoom.hv380Vdrive_param_unit_show_Init();
            }
            ControlZoom.com_on_line_state_control_show_Init("通讯模式", Form5.Modbus_Stu_Text.通讯连接中);
            // .NET 放开单元格只读时会同时放开只读列，Mono 不会：这里放开列，各单元格的只读照旧
            dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
            // Polling starts only after the grid is set up and the set-value column is unlocked.
            backgroundWorker1.RunWorkerAsync();
        }

        private void button通讯断开_Click(object sender, EventArgs e)
        {
            // Only requests a stop; the worker sees it at the top of its loop, after at most one
            // more pass.
            backgroundWorker1.CancelAsync();
            // IsBusy clears only once the worker's completion has been handled on this UI thread,
            // so the wait pumps messages; a plain sleep loop would never see it clear.
            while (backgroundWorker1.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The port is closed only after the worker has stopped, so no read is left using it.
            modbus.SerialPort1.Close();
            ControlZoom.com_off_line_state_control_show_Init("离线模式", Form5.Modbus_Stu_Text.通讯离线中_请连接通讯);
        }

        // 通讯线程：先下发排队的写操作，在线时再分块读取全部参数
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Counts back-to-back failed read passes; any good pass resets it.
            int lost = 0;
            while (!backgroundWorker1.CancellationPending)
            {
                // The queued write goes out before the reads, so a following read already shows
                // its effect.
                if (modbus_Down_Flag == 2)
                {
                    modbus.Modbus_Write_reg(station, modbus_Down_Addr, modbus_Down_Value);
                    modbus_Down_Flag = 0;
                }
                // Reads are made only in online mode and only after the UI has taken the previous
                // set of words.
                if (modeName == "通讯模式" && !DgvRefreshIsBusy)
                {
                    List<ushort> words = new List<ushort>();
                    // Blocks are read in table order and joined, so the index of a word in the
                    // array is fixed by Sqlcode's block list; the first failed block ends the
                    // pass.
                    for (int k = 0; k < Sqlcode.StartAddress.Count; k++)
                    {
                        words.AddRange(modbus.Modbus_Read_reg(station, Sqlcode.StartAddress[k], Sqlcode.Registerlength[k]));
                        if (modbus.modbus_Tx_Status != 0)
                            break;
                    }
                    if (modbus.modbus_Tx_Status != 0)
                    {
                        //连续 3 次读不到数据，判为通讯中断
                        if (++lost >= 3)
                        {
                            // Null tells the UI handler the link is lost; e.g. fail, fail, good,
                            // fail leaves the count at 1, while three fails in a row end here.
                            backgroundWorker1.ReportProgress(0, null);
                            return;
                        }
                    }
                    else
                    {
                        lost = 0;
                        // Busy is set before the report, so the next pass skips reading until the
                        // UI handler clears it.
                        DgvRefreshIsBusy = true;
                        backgroundWorker1.ReportProgress(0, words.ToArray());
                    }
                }
                // A 50 ms pause between passes, also between passes that only handle writes.
                Thread.Sleep(50);
            }
            e.Cancel = true;
        }

        // 在界面线程刷新表格与各监控显示
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A null payload is the worker's signal of three failed passes in a row.
            ushort[] words = e.UserState as ushort[];
            if (words == null)
            {
                // The port is closed and the UI switched to offline; the worker has already ended
                // itself.
                modbus.SerialPort1.Close();
                ControlZoom.com_off_line_state_control_show_Init("离线模式", Form5.Modbus_Stu_Text.通讯离线中_请连接通讯);
                my_MessageBoxgrade = Form5.Show_Head.错误;
                my_MessageBoxwarning = Form5.Show_Text.驱动无应答;
                return;
            }
            // Words are used only if the mode is still online, since the mode may have changed
            // after the worker made its report.
            if (modeName == "通讯模式")
            {
                // The grid is filled first; the status monitors and the son flag below read their
                // values from it.
                Tab1.mov_DataGridView(dataGridView1, words);
                // The word-order value is taken from its fixed place in the polled array.
                currt_word_seq[0] = words[Sqlcode.H0C_26_com_word_seq_register_list_id];
                son = Convert.ToInt32(dataGridView1.Rows[Sqlcode.H30_01].Cells[Form5.Param_TB_Column_Name.当前值].Value) != 0;
                Tab1.read_status_data_process();
                if (Tab2.chart_Run)
                {
                    // The chart gets one more point per refresh, so it advances only while polling
                    // runs.
                    Tab2.chart_start();
                }
            }
            // Always cleared, even when the words were dropped, so the worker can read again.
            DgvRefreshIsBusy = false;
        }

        // 定时器：显示排队的提示框和报文，推进一键恢复的步骤
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The slot is copied and cleared before the modal box opens; the timer keeps ticking
            // inside that box, and clearing first stops the same message from being shown again.
            if (my_MessageBoxwarning != "")
            {
                string grade = my_MessageBoxgrade, warning = my_MessageBoxwarning;
                my_MessageBoxgrade = "";
                my_MessageBoxwarning = "";
                // The icon follows the grade: error, warning, and information for any other grade.
                MessageBox.Show(warning, grade, MessageBoxButtons.OK, grade == Form5.Show_Head.错误 ? MessageBoxIcon.Error : grade == Form5.Show_Head.警告 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
            // The log box is redrawn only when the count changed, and then scrolled to the end.
            string count = modbus.printCN.ToString();      //先取计数：取报文时通讯线程又多记的一行，下次再对上
            if (label1报文计数.Text != count)
            {
                textBox报文显示区.Text = modbus.printTX;
                textBox报文显示区.SelectionStart = textBox报文显示区.TextLength;
                textBox报文显示区.ScrollToCaret();
                label1报文计数.Text = count;
            }
            // While the one-key reset window is open, each tick moves that sequence on by one
            // step.
            if (Form6.enter_quick_reset_windows)
            {
                Form6.fast_reset_default_step_process();
            }
        }
        #endregion

        #region //------Tab1参数表格操作---------//
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The option list is hidden on every click, so it never stays over a cell that was not
            // clicked.
            combox_dg.Visible = false;
            // Header clicks (index -1), other columns and read-only set-value cells show no list.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView1.Columns[e.ColumnIndex].Name != Form5.Param_TB_Column_Name.设置值 || dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            string funName = dataGridView1.Rows[e.RowIndex].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
            // Only parameters listed as option-type get the list; others are edited as plain text.
            if (Tab1.cell_Judge_Combox(funName))
            {
                dgv当前行滚进视野();      //先把点击时的滚动纠正过来，列表才盖在这格上
                Tab1.combox_show(funName);
            }
        }

        // 当前格一变就收起选项列表，选中的选项只落在它所属的参数上
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // The list is closed and hidden on every current-cell change, so a choice cannot go to
            // a parameter other than the one it was opened for.
            combox_dg.DroppedDown = false;      //Mono 只藏起框不收起弹出的列表
            combox_dg.Visible = false;
            // Posted with BeginInvoke so the scroll fix runs after the grid has finished moving
            // the current cell.
            BeginInvoke(new Action(dgv当前行滚进视野));
        }

        // Mono 把当前格滚进视野时按行号计算、连隐藏的行也算上，分组后会滚到空白处或把当前行滚到上面：
        // 当前格移动完后，整组放得下而第一个显示行不在最上面，或放不下而当前行不在竖向视野里时，按显示的行算出位置，像拖滚动条那样滚过去
        private void dgv当前行滚进视野()
        {
            // No current row means nothing to bring into view.
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The scroll bars are internal to DataGridView and are reached by reflection, like
            // DoubleBuffered in the constructor.
            ScrollBar hbar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", flags).GetValue(dataGridView1, null);
            // Height of the row area: client height minus the header and minus the horizontal bar
            // when it is shown.
            int height = dataGridView1.ClientSize.Height - dataGridView1.ColumnHeadersHeight - (hbar.Visible ? hbar.Height : 0);
            bool fits = dataGridView1.Rows.GetRowsHeight(DataGridViewElementStates.Visible) <= height;      //整组放得下时第一个显示行要在最上面
            // When all visible rows fit, the first visible row is checked; otherwise the current
            // row is. A check that passes leaves the scroll where it is.
            Rectangle shown = dataGridView1.GetRowDisplayRectangle(fits ? dataGridView1.Rows.GetFirstRow(DataGridViewElementStates.Visible) : row.Index, false);
            if (shown.Height > 0 && shown.Bottom <= dataGridView1.ColumnHeadersHeight + height)
            {
                return;
            }
            int used = 0, offset = 0;      //当前行及其上放得下的显示行留在视野里，更上面的显示行高度之和就是滚动位置（放得下时为 0）
            // Walks from the current row up through visible rows only, until GetPreviousRow
            // returns -1. With a 100-pixel area and 30-pixel rows, rows 5, 4 and 3 fill 90 pixels,
            // row 2 goes to offset (30) and row 1 too (60); a scroll of 60 leaves row 5 at the
            // bottom.
            for (int i = row.Index; i >= 0; i = dataGridView1.Rows.GetPreviousRow(i, DataGridViewElementStates.Visible))
            {
                // Once a row goes to offset, all rows above it also do, even a smaller one that
                // would still fit.
                if (offset == 0 && used + dataGridView1.Rows[i].Height <= height)
                {
                    used += dataGridView1.Rows[i].Height;
                }
                else
                {
                    offset += dataGridView1.Rows[i].Height;
                }
            }
            ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("VerticalScrollBar", flags).GetValue(dataGridView1, null);
            // The value is capped at the bar's maximum.
            bar.Value = Math.Min(offset, bar.Maximum);
            // Setting Value alone does not raise the Scroll event the grid listens to, so OnScroll
            // is called with a thumb-position event, as if the thumb were dragged there.
            typeof(ScrollBar).GetMethod("OnScroll", flags).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value, ScrollOrientation.VerticalScroll) });
        }

        //选项为 "N:文字"，把 N 写进设置值
        private void combox_dg_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen item must contain a colon, e.g. "3:text" writes "3".
            string item = combox_dg.SelectedItem.ToString();
            dataGridView1.EndEdit();      //再点当前格会进入编辑：先结束编辑，免得离开时编辑框里的旧文字写回来
            dataGridView1.CurrentCell.Value = item.Substring(0, item.IndexOf(':'));
            combox_dg.Visible = false;
            // The typed value is checked right away, the same as after a manual edit.
            Tab1.cellSet_Check(dataGridView1);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after each finished edit so the check state stays current.
            Tab1.cellSet_Check(dataGridView1);
        }

        private void menu下载勾选项_Click(object sender, EventArgs e)
        {
            // A pending edit is committed and all rows are checked before the list of rows to send
            // is built.
            dataGridView1.EndEdit();
            Tab1.cellSet_Check(dataGridView1);
            // The returned row indices are used both for the confirmation list and for sending, so
            // the user sees exactly the rows that will be written.
            ushort[] rows = Tab1.dataGridView_DownRdy(dataGridView1);
            Form3.F3.dataGridView1.Rows.Clear();
            foreach (ushort r in rows)
            {
                DataGridViewCellCollection cells = dataGridView1.Rows[r].Cells;
                // The dialog shows number, description, set value and unit for each row.
                Form3.F3.dataGridView1.Rows.Add(cells[Form5.Param_TB_Column_Name.功能编号].Value, cells[Form5.Param_TB_Column_Name.描述].Value, cells[Form5.Param_TB_Column_Name.设置值].Value, cells[Form5.Param_TB_Column_Name.单位].Value);
            }
            if (Form3.F3.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (ushort r in rows)
            {
                // A row that fails the enable check or the password check is skipped silently and
                // the rest are still sent.
                if (!Tab1.downSonCherk(dataGridView1, r) || !Tab1.downPasswordCheck(dataGridView1, r))
                {
                    continue;
                }
                // down[0][0] is the start register and down[1] the words to write; a null word
                // array means the row is not sent.
                ushort[][] down = Tab1.downData(dataGridView1, r);
                if (down[1] != null)
                {
                    // Writes go straight out from the UI thread here, not through the one-entry
                    // queue.
                    modbus.Modbus_Write_reg(station, down[0][0], down[1]);
                    if (modbus.modbus_Tx_Status != 0)
                    {
                        // The timer cannot show messages during this loop, so with several
                        // failures only the last row's message is left.
                        my_MessageBoxgrade = Form5.Show_Head.错误;
                        my_MessageBoxwarning = dataGridView1.Rows[r].Cells[Form5.Param_TB_Column_Name.功能编号].Value + Form5.Show_Text.下载失败;
                    }
                }
            }
            // The set values are cleared only after every chosen row has been handled.
            Tab1.cellSetClear(dataGridView1);
        }

        private void menu用户参数表全盘导出csv文件_Click(object sender, EventArgs e)
        {
            // Exports the whole parameter grid as it is now.
            Export.Dg_To_Csv(dataGridView1);
        }

        private void menu导入参数设置值列_Click(object sender, EventArgs e)
        {
            // The imported column is checked at once, so it is marked the same way typed values
            // would be.
            Export.csv_To_Dgv(dataGridView1, Form5.Param_TB_Column_Name.设置值);
            Tab1.cellSet_Check(dataGridView1);
        }

        private void menu导入参数当前值列_Click(object sender, EventArgs e)
        {
            Export.csv_To_Dgv(dataGridView1, Form5.Param_TB_Column_Name.当前值);
            Tab1.cellSet_Check(dataGridView1);
        }

        private void menu清空设置值列_Click(object sender, EventArgs e)
        {
            // Read-only set-value cells keep their contents; only editable ones are emptied.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (!dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly)
                {
                    dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                }
            }
            Tab1.cellSet_Check(dataGridView1);
        }

        //H02_31 恢复选项，与一键恢复窗口的写法相同
        private void menu参数恢复_Click(object sender, EventArgs e)
        {
            // The shared handler picks the value by sender: 1 for user restore, 2 for clearing the
            // fault log, 3 for registered restore, and 5 for any other sender.
            modbus_Down_Flag = 2;
            modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
            modbus_Down_Value[0] = (ushort)(sender == menu用户参数恢复 ? 1 : sender == menu清除故障记录 ? 2 : sender == menu注册参数恢复 ? 3 : 5);
        }

        //厂家密码写入 H02_30，496 同时打开一键恢复窗口
        private void text密码输入_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored; only Enter sends the password.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Marks that KeyDown handled this Enter, so the KeyUp handler does not send it a
            // second time.
            密码Enter已按下 = true;
            ushort password;
            // The text must parse as a ushort (0 to 65535); otherwise an error is queued and the
            // text stays in the box.
            if (!ushort.TryParse(text密码输入.Text, out password))
            {
                my_MessageBoxgrade = Form5.Show_Head.错误;
                my_MessageBoxwarning = Form5.Show_Text.密码必须为数字;
                return;
            }
            // The box is cleared before queuing, and the polling worker then writes the value to
            // H02_30.
            text密码输入.Text = "";
            modbus_Down_Flag = 2;
            modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
            modbus_Down_Value[0] = password;
            // This value also opens the reset window and sets the flag that makes timer1 run its
            // steps.
            if (password == 496)
            {
                Form6.F6.Show();
                Form6.enter_quick_reset_windows = true;
            }
        }

        // Mono 下打开的下拉菜单收走 Enter 的 KeyDown，文本框只收到 KeyUp：没有 KeyDown 的 Enter 在这里照样写入
        bool 密码Enter已按下 = false;
        /// <summary>
        /// Normally KeyDown sets the flag and KeyUp only clears it; when KeyDown never arrived,
        /// KeyUp sends the password itself.
        /// </summary>
        private void text密码输入_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !密码Enter已按下)
            {
                text密码输入_KeyDown(sender, e);
            }
            // Cleared on every key-up so the next Enter is handled again.
            密码Enter已按下 = false;
        }
        #endregion

        #region //------Tab2示波器---------//
        private void button示波器启动_Click(object sender, EventArgs e)
        {
            // Only a flag; each poll's UI update adds to the chart while it is set.
            Tab2.chart_Run = true;
        }

        private void button示波器停止_Click(object sender, EventArgs e)
        {
            Tab2.chart_Run = false;
        }

        private void button示波器刷新_Click(object sender, EventArgs e)
        {
            // Redraws the chart through Tab2 without starting or stopping it.
            Tab2.chart_Refresh();
        }

        private void radioButton绘图线条选择_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler; straight lines when L is checked, otherwise
            // splines, applied to both series.
            System.Windows.Forms.DataVisualization.Charting.SeriesChartType type = radioButton绘图线条选择L折线.Checked ? System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line : System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            chart1.Series[0].ChartType = type;
            chart1.Series[1].ChartType = type;
        }
        #endregion
    }
}
