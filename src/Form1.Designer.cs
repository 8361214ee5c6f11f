namespace 低压伺服调试软件
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.menu_fun = new System.Windows.Forms.MenuStrip();
            this.menu右击菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.menu下载勾选项 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu永久保存参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu内部复位操作 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu故障报警复位 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu软件重启复位 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu用户参数恢复 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu清除故障记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu内部紧急停机 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu生效内部急停 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu解除内部急停 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu内部使能控制 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu生效内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu解除内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu用户参数文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu用户参数表全盘导出csv文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu导入参数设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu导入参数当前值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu清空设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu厂家权限登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.text密码输入 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu注册参数恢复 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu全部参数恢复 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_电机产品使用说明书 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu软件更新记录查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenu下载勾选项 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenu永久保存参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.报警码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.故障名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.能否复位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_通讯状态 = new System.Windows.Forms.Label();
            this.pictureBox四横 = new System.Windows.Forms.PictureBox();
            this.label宣传文本 = new System.Windows.Forms.Label();
            this.label电机状态监控 = new System.Windows.Forms.Label();
            this.label使能状态 = new System.Windows.Forms.Label();
            this.label_使能状态 = new System.Windows.Forms.Label();
            this.label当前位置P = new System.Windows.Forms.Label();
            this.label_当前位置 = new System.Windows.Forms.Label();
            this.label当前速度R = new System.Windows.Forms.Label();
            this.label_当前速度 = new System.Windows.Forms.Label();
            this.label当前电流A = new System.Windows.Forms.Label();
            this.label_当前电流 = new System.Windows.Forms.Label();
            this.label平均负载 = new System.Windows.Forms.Label();
            this.label_当前转矩 = new System.Windows.Forms.Label();
            this.label母线电压V = new System.Windows.Forms.Label();
            this.label_当前电压 = new System.Windows.Forms.Label();
            this.label脉冲计数P = new System.Windows.Forms.Label();
            this.label_脉冲个数 = new System.Windows.Forms.Label();
            this.label输入端子监控操作 = new System.Windows.Forms.Label();
            this.labelDI1端子已关联功能 = new System.Windows.Forms.Label();
            this.DI1关联功能文本框 = new System.Windows.Forms.Label();
            this.DI1输入状态灯 = new System.Windows.Forms.Label();
            this.buttonDI1取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI1恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI2端子已关联功能 = new System.Windows.Forms.Label();
            this.DI2关联功能文本框 = new System.Windows.Forms.Label();
            this.DI2输入状态灯 = new System.Windows.Forms.Label();
            this.buttonDI2取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI2恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI3端子已关联功能 = new System.Windows.Forms.Label();
            this.DI3关联功能文本框 = new System.Windows.Forms.Label();
            this.DI3输入状态灯 = new System.Windows.Forms.Label();
            this.buttonDI3取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI3恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI4端子已关联功能 = new System.Windows.Forms.Label();
            this.DI4关联功能文本框 = new System.Windows.Forms.Label();
            this.DI4输入状态灯 = new System.Windows.Forms.Label();
            this.buttonDI4取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI4恢复按钮 = new System.Windows.Forms.Button();
            this.labelDI5端子已关联功能 = new System.Windows.Forms.Label();
            this.DI5关联功能文本框 = new System.Windows.Forms.Label();
            this.DI5输入状态灯 = new System.Windows.Forms.Label();
            this.buttonDI5取反按钮 = new System.Windows.Forms.Button();
            this.buttonDI5恢复按钮 = new System.Windows.Forms.Button();
            this.label输出端子监控操作 = new System.Windows.Forms.Label();
            this.labelDO1端子已关联功能 = new System.Windows.Forms.Label();
            this.DO1关联功能文本框 = new System.Windows.Forms.Label();
            this.DO1输出状态灯 = new System.Windows.Forms.Label();
            this.buttonDO1取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO1恢复按钮 = new System.Windows.Forms.Button();
            this.labelDO2端子已关联功能 = new System.Windows.Forms.Label();
            this.DO2关联功能文本框 = new System.Windows.Forms.Label();
            this.DO2输出状态灯 = new System.Windows.Forms.Label();
            this.buttonDO2取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO2恢复按钮 = new System.Windows.Forms.Button();
            this.labelDO3端子已关联功能 = new System.Windows.Forms.Label();
            this.DO3关联功能文本框 = new System.Windows.Forms.Label();
            this.DO3输出状态灯 = new System.Windows.Forms.Label();
            this.buttonDO3取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO3恢复按钮 = new System.Windows.Forms.Button();
            this.labelDO4端子已关联功能 = new System.Windows.Forms.Label();
            this.DO4关联功能文本框 = new System.Windows.Forms.Label();
            this.DO4输出状态灯 = new System.Windows.Forms.Label();
            this.buttonDO4取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO4恢复按钮 = new System.Windows.Forms.Button();
            this.labelDO5端子已关联功能 = new System.Windows.Forms.Label();
            this.DO5关联功能文本框 = new System.Windows.Forms.Label();
            this.DO5输出状态灯 = new System.Windows.Forms.Label();
            this.buttonDO5取反按钮 = new System.Windows.Forms.Button();
            this.buttonDO5恢复按钮 = new System.Windows.Forms.Button();
            this.label报警状态 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.text_报警信息显示 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab参数设置窗口 = new System.Windows.Forms.TabPage();
            this.tab通讯设置窗口 = new System.Windows.Forms.TabPage();
            this.tab示波器设置窗口 = new System.Windows.Forms.TabPage();
            this.tabCanOpen监视窗口 = new System.Windows.Forms.TabPage();
            this.tab观道专用窗口 = new System.Windows.Forms.TabPage();
            this.tab海康专用窗口 = new System.Windows.Forms.TabPage();
            this.treeView参数选择 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.combox_dg = new System.Windows.Forms.ComboBox();
            this.groupBox通讯连接设置 = new System.Windows.Forms.GroupBox();
            this.combox串口名称 = new System.Windows.Forms.ComboBox();
            this.buttonCom扫描 = new System.Windows.Forms.Button();
            this.label通讯波特率 = new System.Windows.Forms.Label();
            this.combox波特率 = new System.Windows.Forms.ComboBox();
            this.label通讯奇偶校验 = new System.Windows.Forms.Label();
            this.combox校验 = new System.Windows.Forms.ComboBox();
            this.label数据帧停止位 = new System.Windows.Forms.Label();
            this.combox停止位 = new System.Windows.Forms.ComboBox();
            this.label连接站号地址 = new System.Windows.Forms.Label();
            this.text站号 = new System.Windows.Forms.TextBox();
            this.button通讯连接 = new System.Windows.Forms.Button();
            this.button通讯断开 = new System.Windows.Forms.Button();
            this.groupBox产品选择 = new System.Windows.Forms.GroupBox();
            this.radioButton低压系列产品 = new System.Windows.Forms.RadioButton();
            this.radioButton高压220V产品 = new System.Windows.Forms.RadioButton();
            this.radioButton高压380V产品 = new System.Windows.Forms.RadioButton();
            this.radioButton超高转速产品 = new System.Windows.Forms.RadioButton();
            this.groupBox通讯扫描设置 = new System.Windows.Forms.GroupBox();
            this.label波特率扫描范围 = new System.Windows.Forms.Label();
            this.label波特率低 = new System.Windows.Forms.Label();
            this.combox波特率min = new System.Windows.Forms.ComboBox();
            this.label波特率高 = new System.Windows.Forms.Label();
            this.combox波特率max = new System.Windows.Forms.ComboBox();
            this.label站号扫描范围 = new System.Windows.Forms.Label();
            this.label站号低 = new System.Windows.Forms.Label();
            this.text站号min = new System.Windows.Forms.TextBox();
            this.label站号高 = new System.Windows.Forms.Label();
            this.text站号max = new System.Windows.Forms.TextBox();
            this.button开始扫描 = new System.Windows.Forms.Button();
            this.button停止扫描 = new System.Windows.Forms.Button();
            this.label通讯连接提示 = new System.Windows.Forms.Label();
            this.button进入官网产品浏览 = new System.Windows.Forms.Button();
            this.groupBox报文显示区 = new System.Windows.Forms.GroupBox();
            this.button报文打印 = new System.Windows.Forms.Button();
            this.button报文暂停 = new System.Windows.Forms.Button();
            this.button报文清屏 = new System.Windows.Forms.Button();
            this.checkBox打印写报文 = new System.Windows.Forms.CheckBox();
            this.checkBox打印读报文 = new System.Windows.Forms.CheckBox();
            this.label1报文计数 = new System.Windows.Forms.Label();
            this.textBox报文显示区 = new System.Windows.Forms.TextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox绘图开关 = new System.Windows.Forms.GroupBox();
            this.checkBox通道1使能 = new System.Windows.Forms.CheckBox();
            this.checkBox通道2使能 = new System.Windows.Forms.CheckBox();
            this.groupBox通道关联 = new System.Windows.Forms.GroupBox();
            this.label通道1监控选择 = new System.Windows.Forms.Label();
            this.combox_通道1关联选择 = new System.Windows.Forms.ComboBox();
            this.label通道2监控选择 = new System.Windows.Forms.Label();
            this.combox_通道2关联选择 = new System.Windows.Forms.ComboBox();
            this.groupBox绘图线条选择 = new System.Windows.Forms.GroupBox();
            this.radioButton绘图线条选择L折线 = new System.Windows.Forms.RadioButton();
            this.radioButton绘图线条选择S曲线 = new System.Windows.Forms.RadioButton();
            this.groupBox手动XY坐标范围 = new System.Windows.Forms.GroupBox();
            this.labelX轴横坐标 = new System.Windows.Forms.Label();
            this.text_XY坐标手动设置Xmin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Xmax = new System.Windows.Forms.TextBox();
            this.labelY轴纵坐标 = new System.Windows.Forms.Label();
            this.text_XY坐标手动设置Ymin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Ymax = new System.Windows.Forms.TextBox();
            this.groupBoxXY坐标显示选择 = new System.Windows.Forms.GroupBox();
            this.radioButtonXY坐标显示选择手动设置 = new System.Windows.Forms.RadioButton();
            this.radioButtonXY坐标显示选择自动适应 = new System.Windows.Forms.RadioButton();
            this.groupBox操作按钮 = new System.Windows.Forms.GroupBox();
            this.button示波器启动 = new System.Windows.Forms.Button();
            this.button示波器停止 = new System.Windows.Forms.Button();
            this.button示波器刷新 = new System.Windows.Forms.Button();
            this.pictureBox_canopen = new System.Windows.Forms.PictureBox();
            this.comboBox_选择的PDO通道 = new System.Windows.Forms.ComboBox();
            this.radioButton_10进制显示 = new System.Windows.Forms.RadioButton();
            this.radioButton_16进制显示 = new System.Windows.Forms.RadioButton();
            this.dataGridView_301 = new System.Windows.Forms.DataGridView();
            this.dataGridView_pdo = new System.Windows.Forms.DataGridView();
            this.dataGridView_402 = new System.Windows.Forms.DataGridView();
            this.panel_canopen = new System.Windows.Forms.Panel();
            this.label_初始化 = new System.Windows.Forms.Label();
            this.label_伺服无故障 = new System.Windows.Forms.Label();
            this.label_伺服准备好 = new System.Windows.Forms.Label();
            this.label_等待打开使能 = new System.Windows.Forms.Label();
            this.label_伺服运行 = new System.Windows.Forms.Label();
            this.label_快速停机 = new System.Windows.Forms.Label();
            this.label_故障停机 = new System.Windows.Forms.Label();
            this.label_故障 = new System.Windows.Forms.Label();
            this.label_RPDO总长度 = new System.Windows.Forms.Label();
            this.label_TPDO总长度 = new System.Windows.Forms.Label();
            this.label_MNT网络状态 = new System.Windows.Forms.Label();
            this.label_CIA402当前模式 = new System.Windows.Forms.Label();
            this.label_CIA402当前状态 = new System.Windows.Forms.Label();
            this.label_CIA402最近1次命令 = new System.Windows.Forms.Label();
            this.label_观道快速运行操作 = new System.Windows.Forms.Label();
            this.button电机使能ON = new System.Windows.Forms.Button();
            this.button电机使能OFF = new System.Windows.Forms.Button();
            this.button电机标零 = new System.Windows.Forms.Button();
            this.button电机回零 = new System.Windows.Forms.Button();
            this.label电机使能状态 = new System.Windows.Forms.Label();
            this.label电机当前位置 = new System.Windows.Forms.Label();
            this.label_观道快速参数设置 = new System.Windows.Forms.Label();
            this.buttonCSV文件参数导入 = new System.Windows.Forms.Button();
            this.button下载导入的参数 = new System.Windows.Forms.Button();
            this.button永久保存参数 = new System.Windows.Forms.Button();
            this.button恢复用户参数 = new System.Windows.Forms.Button();
            this.label_海康当前控制模式 = new System.Windows.Forms.Label();
            this.label_海康当前速度反馈 = new System.Windows.Forms.Label();
            this.menu_fun.SuspendLayout();
            this.menu右击菜单.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab参数设置窗口.SuspendLayout();
            this.tab通讯设置窗口.SuspendLayout();
            this.tab示波器设置窗口.SuspendLayout();
            this.tabCanOpen监视窗口.SuspendLayout();
            this.tab观道专用窗口.SuspendLayout();
            this.tab海康专用窗口.SuspendLayout();
            this.groupBox通讯连接设置.SuspendLayout();
            this.groupBox产品选择.SuspendLayout();
            this.groupBox通讯扫描设置.SuspendLayout();
            this.groupBox报文显示区.SuspendLayout();
            this.groupBox绘图开关.SuspendLayout();
            this.groupBox通道关联.SuspendLayout();
            this.groupBox绘图线条选择.SuspendLayout();
            this.groupBox手动XY坐标范围.SuspendLayout();
            this.groupBoxXY坐标显示选择.SuspendLayout();
            this.groupBox操作按钮.SuspendLayout();
            this.panel_canopen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pdo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_402)).BeginInit();
            this.SuspendLayout();
            // 
            // menu_fun
            // 
            this.menu_fun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu下载勾选项,
            this.menu永久保存参数,
            this.menu内部复位操作,
            this.menu内部紧急停机,
            this.menu内部使能控制,
            this.menu用户参数文件,
            this.menu厂家权限登录,
            this.menu帮助});
            this.menu_fun.Location = new System.Drawing.Point(0, 0);
            this.menu_fun.Name = "menu_fun";
            this.menu_fun.Size = new System.Drawing.Size(1280, 28);
            this.menu_fun.TabIndex = 0;
            // 
            // menu下载勾选项
            // 
            this.menu下载勾选项.Name = "menu下载勾选项";
            this.menu下载勾选项.Click += new System.EventHandler(this.menu下载勾选项_Click);
            // 
            // menu永久保存参数
            // 
            this.menu永久保存参数.Name = "menu永久保存参数";
            // 
            // menu内部复位操作
            // 
            this.menu内部复位操作.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu故障报警复位,
            this.menu软件重启复位,
            this.toolStripSeparator1,
            this.menu用户参数恢复,
            this.menu清除故障记录});
            this.menu内部复位操作.Name = "menu内部复位操作";
            // 
            // menu故障报警复位
            // 
            this.menu故障报警复位.Name = "menu故障报警复位";
            // 
            // menu软件重启复位
            // 
            this.menu软件重启复位.Name = "menu软件重启复位";
            // 
            // menu用户参数恢复
            // 
            this.menu用户参数恢复.Name = "menu用户参数恢复";
            this.menu用户参数恢复.Click += new System.EventHandler(this.menu参数恢复_Click);
            // 
            // menu清除故障记录
            // 
            this.menu清除故障记录.Name = "menu清除故障记录";
            this.menu清除故障记录.Click += new System.EventHandler(this.menu参数恢复_Click);
            // 
            // menu内部紧急停机
            // 
            this.menu内部紧急停机.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu生效内部急停,
            this.menu解除内部急停});
            this.menu内部紧急停机.Name = "menu内部紧急停机";
            // 
            // menu生效内部急停
            // 
            this.menu生效内部急停.Name = "menu生效内部急停";
            // 
            // menu解除内部急停
            // 
            this.menu解除内部急停.Name = "menu解除内部急停";
            // 
            // menu内部使能控制
            // 
            this.menu内部使能控制.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu生效内部使能,
            this.menu解除内部使能});
            this.menu内部使能控制.Name = "menu内部使能控制";
            // 
            // menu生效内部使能
            // 
            this.menu生效内部使能.Name = "menu生效内部使能";
            // 
            // menu解除内部使能
            // 
            this.menu解除内部使能.Name = "menu解除内部使能";
            // 
            // menu用户参数文件
            // 
            this.menu用户参数文件.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu用户参数表全盘导出csv文件,
            this.toolStripSeparator2,
            this.menu导入参数设置值列,
            this.menu导入参数当前值列,
            this.toolStripSeparator3,
            this.menu清空设置值列});
            this.menu用户参数文件.Name = "menu用户参数文件";
            // 
            // menu用户参数表全盘导出csv文件
            // 
            this.menu用户参数表全盘导出csv文件.Name = "menu用户参数表全盘导出csv文件";
            this.menu用户参数表全盘导出csv文件.Click += new System.EventHandler(this.menu用户参数表全盘导出csv文件_Click);
            // 
            // menu导入参数设置值列
            // 
            this.menu导入参数设置值列.Name = "menu导入参数设置值列";
            this.menu导入参数设置值列.Click += new System.EventHandler(this.menu导入参数设置值列_Click);
            // 
            // menu导入参数当前值列
            // 
            this.menu导入参数当前值列.Name = "menu导入参数当前值列";
            this.menu导入参数当前值列.Click += new System.EventHandler(this.menu导入参数当前值列_Click);
            // 
            // menu清空设置值列
            // 
            this.menu清空设置值列.Name = "menu清空设置值列";
            this.menu清空设置值列.Click += new System.EventHandler(this.menu清空设置值列_Click);
            // 
            // menu厂家权限登录
            // 
            this.menu厂家权限登录.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.text密码输入,
            this.toolStripSeparator4,
            this.menu注册参数恢复,
            this.menu全部参数恢复});
            this.menu厂家权限登录.Name = "menu厂家权限登录";
            // 
            // text密码输入
            // 
            this.text密码输入.Name = "text密码输入";
            this.text密码输入.Size = new System.Drawing.Size(120, 23);
            this.text密码输入.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text密码输入_KeyDown);
            this.text密码输入.KeyUp += new System.Windows.Forms.KeyEventHandler(this.text密码输入_KeyUp);
            // 
            // menu注册参数恢复
            // 
            this.menu注册参数恢复.Name = "menu注册参数恢复";
            this.menu注册参数恢复.Enabled = false;
            this.menu注册参数恢复.Click += new System.EventHandler(this.menu参数恢复_Click);
            // 
            // menu全部参数恢复
            // 
            this.menu全部参数恢复.Name = "menu全部参数恢复";
            this.menu全部参数恢复.Enabled = false;
            this.menu全部参数恢复.Click += new System.EventHandler(this.menu参数恢复_Click);
            // 
            // menu帮助
            // 
            this.menu帮助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_电机产品使用说明书,
            this.menu软件更新记录查询});
            this.menu帮助.Name = "menu帮助";
            // 
            // menu_电机产品使用说明书
            // 
            this.menu_电机产品使用说明书.Name = "menu_电机产品使用说明书";
            this.menu_电机产品使用说明书.Text = "产品使用说明书";
            // 
            // menu软件更新记录查询
            // 
            this.menu软件更新记录查询.Name = "menu软件更新记录查询";
            this.menu软件更新记录查询.Text = "软件更新记录查询";
            // 
            // menu右击菜单
            // 
            this.menu右击菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu下载勾选项,
            this.cmenu永久保存参数});
            this.menu右击菜单.Name = "menu右击菜单";
            // 
            // cmenu下载勾选项
            // 
            this.cmenu下载勾选项.Name = "cmenu下载勾选项";
            this.cmenu下载勾选项.Text = "下载勾选项";
            this.cmenu下载勾选项.Click += new System.EventHandler(this.menu下载勾选项_Click);
            // 
            // cmenu永久保存参数
            // 
            this.cmenu永久保存参数.Name = "cmenu永久保存参数";
            this.cmenu永久保存参数.Text = "永久保存参数";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // imageList2
            // 
            this.imageList2.ImageSize = new System.Drawing.Size(60, 40);
            this.imageList2.Images.Add(new System.Drawing.Bitmap(60, 40));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(60, 40));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.text_报警信息显示);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.label报警状态);
            this.panel1.Controls.Add(this.buttonDO5恢复按钮);
            this.panel1.Controls.Add(this.buttonDO5取反按钮);
            this.panel1.Controls.Add(this.DO5输出状态灯);
            this.panel1.Controls.Add(this.DO5关联功能文本框);
            this.panel1.Controls.Add(this.labelDO5端子已关联功能);
            this.panel1.Controls.Add(this.buttonDO4恢复按钮);
            this.panel1.Controls.Add(this.buttonDO4取反按钮);
            this.panel1.Controls.Add(this.DO4输出状态灯);
            this.panel1.Controls.Add(this.DO4关联功能文本框);
            this.panel1.Controls.Add(this.labelDO4端子已关联功能);
            this.panel1.Controls.Add(this.buttonDO3恢复按钮);
            this.panel1.Controls.Add(this.buttonDO3取反按钮);
            this.panel1.Controls.Add(this.DO3输出状态灯);
            this.panel1.Controls.Add(this.DO3关联功能文本框);
            this.panel1.Controls.Add(this.labelDO3端子已关联功能);
            this.panel1.Controls.Add(this.buttonDO2恢复按钮);
            this.panel1.Controls.Add(this.buttonDO2取反按钮);
            this.panel1.Controls.Add(this.DO2输出状态灯);
            this.panel1.Controls.Add(this.DO2关联功能文本框);
            this.panel1.Controls.Add(this.labelDO2端子已关联功能);
            this.panel1.Controls.Add(this.buttonDO1恢复按钮);
            this.panel1.Controls.Add(this.buttonDO1取反按钮);
            this.panel1.Controls.Add(this.DO1输出状态灯);
            this.panel1.Controls.Add(this.DO1关联功能文本框);
            this.panel1.Controls.Add(this.labelDO1端子已关联功能);
            this.panel1.Controls.Add(this.label输出端子监控操作);
            this.panel1.Controls.Add(this.buttonDI5恢复按钮);
            this.panel1.Controls.Add(this.buttonDI5取反按钮);
            this.panel1.Controls.Add(this.DI5输入状态灯);
            this.panel1.Controls.Add(this.DI5关联功能文本框);
            this.panel1.Controls.Add(this.labelDI5端子已关联功能);
            this.panel1.Controls.Add(this.buttonDI4恢复按钮);
            this.panel1.Controls.Add(this.buttonDI4取反按钮);
            this.panel1.Controls.Add(this.DI4输入状态灯);
            this.panel1.Controls.Add(this.DI4关联功能文本框);
            this.panel1.Controls.Add(this.labelDI4端子已关联功能);
            this.panel1.Controls.Add(this.buttonDI3恢复按钮);
            this.panel1.Controls.Add(this.buttonDI3取反按钮);
            this.panel1.Controls.Add(this.DI3输入状态灯);
            this.panel1.Controls.Add(this.DI3关联功能文本框);
            this.panel1.Controls.Add(this.labelDI3端子已关联功能);
            this.panel1.Controls.Add(this.buttonDI2恢复按钮);
            this.panel1.Controls.Add(this.buttonDI2取反按钮);
            this.panel1.Controls.Add(this.DI2输入状态灯);
            this.panel1.Controls.Add(this.DI2关联功能文本框);
            this.panel1.Controls.Add(this.labelDI2端子已关联功能);
            this.panel1.Controls.Add(this.buttonDI1恢复按钮);
            this.panel1.Controls.Add(this.buttonDI1取反按钮);
            this.panel1.Controls.Add(this.DI1输入状态灯);
            this.panel1.Controls.Add(this.DI1关联功能文本框);
            this.panel1.Controls.Add(this.labelDI1端子已关联功能);
            this.panel1.Controls.Add(this.label输入端子监控操作);
            this.panel1.Controls.Add(this.label_脉冲个数);
            this.panel1.Controls.Add(this.label脉冲计数P);
            this.panel1.Controls.Add(this.label_当前电压);
            this.panel1.Controls.Add(this.label母线电压V);
            this.panel1.Controls.Add(this.label_当前转矩);
            this.panel1.Controls.Add(this.label平均负载);
            this.panel1.Controls.Add(this.label_当前电流);
            this.panel1.Controls.Add(this.label当前电流A);
            this.panel1.Controls.Add(this.label_当前速度);
            this.panel1.Controls.Add(this.label当前速度R);
            this.panel1.Controls.Add(this.label_当前位置);
            this.panel1.Controls.Add(this.label当前位置P);
            this.panel1.Controls.Add(this.label_使能状态);
            this.panel1.Controls.Add(this.label使能状态);
            this.panel1.Controls.Add(this.label电机状态监控);
            this.panel1.Controls.Add(this.label宣传文本);
            this.panel1.Controls.Add(this.pictureBox四横);
            this.panel1.Controls.Add(this.label_通讯状态);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 772);
            this.panel1.TabIndex = 0;
            // 
            // label_通讯状态
            // 
            this.label_通讯状态.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_通讯状态.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_通讯状态.Location = new System.Drawing.Point(4, 4);
            this.label_通讯状态.Name = "label_通讯状态";
            this.label_通讯状态.Size = new System.Drawing.Size(290, 30);
            this.label_通讯状态.TabIndex = 0;
            // 
            // pictureBox四横
            // 
            this.pictureBox四横.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox四横.Visible = false;
            this.pictureBox四横.Location = new System.Drawing.Point(4, 38);
            this.pictureBox四横.Name = "pictureBox四横";
            this.pictureBox四横.Size = new System.Drawing.Size(60, 40);
            this.pictureBox四横.TabIndex = 1;
            // 
            // label宣传文本
            // 
            this.label宣传文本.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label宣传文本.Location = new System.Drawing.Point(70, 38);
            this.label宣传文本.Name = "label宣传文本";
            this.label宣传文本.Size = new System.Drawing.Size(224, 40);
            this.label宣传文本.TabIndex = 2;
            // 
            // label电机状态监控
            // 
            this.label电机状态监控.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label电机状态监控.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label电机状态监控.Location = new System.Drawing.Point(4, 82);
            this.label电机状态监控.Name = "label电机状态监控";
            this.label电机状态监控.Size = new System.Drawing.Size(290, 22);
            this.label电机状态监控.TabIndex = 3;
            // 
            // label使能状态
            // 
            this.label使能状态.Location = new System.Drawing.Point(4, 106);
            this.label使能状态.Name = "label使能状态";
            this.label使能状态.Size = new System.Drawing.Size(120, 22);
            this.label使能状态.TabIndex = 4;
            // 
            // label_使能状态
            // 
            this.label_使能状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_使能状态.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_使能状态.Location = new System.Drawing.Point(128, 106);
            this.label_使能状态.Name = "label_使能状态";
            this.label_使能状态.Size = new System.Drawing.Size(166, 22);
            this.label_使能状态.TabIndex = 5;
            // 
            // label当前位置P
            // 
            this.label当前位置P.Location = new System.Drawing.Point(4, 130);
            this.label当前位置P.Name = "label当前位置P";
            this.label当前位置P.Size = new System.Drawing.Size(120, 22);
            this.label当前位置P.TabIndex = 6;
            // 
            // label_当前位置
            // 
            this.label_当前位置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_当前位置.Location = new System.Drawing.Point(128, 130);
            this.label_当前位置.Name = "label_当前位置";
            this.label_当前位置.Size = new System.Drawing.Size(166, 22);
            this.label_当前位置.TabIndex = 7;
            // 
            // label当前速度R
            // 
            this.label当前速度R.Location = new System.Drawing.Point(4, 154);
            this.label当前速度R.Name = "label当前速度R";
            this.label当前速度R.Size = new System.Drawing.Size(120, 22);
            this.label当前速度R.TabIndex = 8;
            // 
            // label_当前速度
            // 
            this.label_当前速度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前速度.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_当前速度.Location = new System.Drawing.Point(128, 154);
            this.label_当前速度.Name = "label_当前速度";
            this.label_当前速度.Size = new System.Drawing.Size(166, 22);
            this.label_当前速度.TabIndex = 9;
            // 
            // label当前电流A
            // 
            this.label当前电流A.Location = new System.Drawing.Point(4, 178);
            this.label当前电流A.Name = "label当前电流A";
            this.label当前电流A.Size = new System.Drawing.Size(120, 22);
            this.label当前电流A.TabIndex = 10;
            // 
            // label_当前电流
            // 
            this.label_当前电流.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前电流.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_当前电流.Location = new System.Drawing.Point(128, 178);
            this.label_当前电流.Name = "label_当前电流";
            this.label_当前电流.Size = new System.Drawing.Size(166, 22);
            this.label_当前电流.TabIndex = 11;
            // 
            // label平均负载
            // 
            this.label平均负载.Location = new System.Drawing.Point(4, 202);
            this.label平均负载.Name = "label平均负载";
            this.label平均负载.Size = new System.Drawing.Size(120, 22);
            this.label平均负载.TabIndex = 12;
            // 
            // label_当前转矩
            // 
            this.label_当前转矩.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前转矩.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_当前转矩.Location = new System.Drawing.Point(128, 202);
            this.label_当前转矩.Name = "label_当前转矩";
            this.label_当前转矩.Size = new System.Drawing.Size(166, 22);
            this.label_当前转矩.TabIndex = 13;
            // 
            // label母线电压V
            // 
            this.label母线电压V.Location = new System.Drawing.Point(4, 226);
            this.label母线电压V.Name = "label母线电压V";
            this.label母线电压V.Size = new System.Drawing.Size(120, 22);
            this.label母线电压V.TabIndex = 14;
            // 
            // label_当前电压
            // 
            this.label_当前电压.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_当前电压.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_当前电压.Location = new System.Drawing.Point(128, 226);
            this.label_当前电压.Name = "label_当前电压";
            this.label_当前电压.Size = new System.Drawing.Size(166, 22);
            this.label_当前电压.TabIndex = 15;
            // 
            // label脉冲计数P
            // 
            this.label脉冲计数P.Location = new System.Drawing.Point(4, 250);
            this.label脉冲计数P.Name = "label脉冲计数P";
            this.label脉冲计数P.Size = new System.Drawing.Size(120, 22);
            this.label脉冲计数P.TabIndex = 16;
            // 
            // label_脉冲个数
            // 
            this.label_脉冲个数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_脉冲个数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_脉冲个数.Location = new System.Drawing.Point(128, 250);
            this.label_脉冲个数.Name = "label_脉冲个数";
            this.label_脉冲个数.Size = new System.Drawing.Size(166, 22);
            this.label_脉冲个数.TabIndex = 17;
            // 
            // label输入端子监控操作
            // 
            this.label输入端子监控操作.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label输入端子监控操作.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label输入端子监控操作.Location = new System.Drawing.Point(4, 274);
            this.label输入端子监控操作.Name = "label输入端子监控操作";
            this.label输入端子监控操作.Size = new System.Drawing.Size(290, 22);
            this.label输入端子监控操作.TabIndex = 18;
            // 
            // labelDI1端子已关联功能
            // 
            this.labelDI1端子已关联功能.Location = new System.Drawing.Point(4, 298);
            this.labelDI1端子已关联功能.Name = "labelDI1端子已关联功能";
            this.labelDI1端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDI1端子已关联功能.TabIndex = 19;
            // 
            // DI1关联功能文本框
            // 
            this.DI1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI1关联功能文本框.AutoEllipsis = true;
            this.DI1关联功能文本框.Location = new System.Drawing.Point(40, 298);
            this.DI1关联功能文本框.Name = "DI1关联功能文本框";
            this.DI1关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DI1关联功能文本框.TabIndex = 20;
            // 
            // DI1输入状态灯
            // 
            this.DI1输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI1输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI1输入状态灯.Location = new System.Drawing.Point(152, 298);
            this.DI1输入状态灯.Name = "DI1输入状态灯";
            this.DI1输入状态灯.Size = new System.Drawing.Size(40, 22);
            this.DI1输入状态灯.TabIndex = 21;
            // 
            // buttonDI1取反按钮
            // 
            this.buttonDI1取反按钮.Location = new System.Drawing.Point(194, 298);
            this.buttonDI1取反按钮.Name = "buttonDI1取反按钮";
            this.buttonDI1取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDI1取反按钮.TabIndex = 22;
            // 
            // buttonDI1恢复按钮
            // 
            this.buttonDI1恢复按钮.Location = new System.Drawing.Point(246, 298);
            this.buttonDI1恢复按钮.Name = "buttonDI1恢复按钮";
            this.buttonDI1恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDI1恢复按钮.TabIndex = 23;
            // 
            // labelDI2端子已关联功能
            // 
            this.labelDI2端子已关联功能.Location = new System.Drawing.Point(4, 322);
            this.labelDI2端子已关联功能.Name = "labelDI2端子已关联功能";
            this.labelDI2端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDI2端子已关联功能.TabIndex = 24;
            // 
            // DI2关联功能文本框
            // 
            this.DI2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI2关联功能文本框.AutoEllipsis = true;
            this.DI2关联功能文本框.Location = new System.Drawing.Point(40, 322);
            this.DI2关联功能文本框.Name = "DI2关联功能文本框";
            this.DI2关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DI2关联功能文本框.TabIndex = 25;
            // 
            // DI2输入状态灯
            // 
            this.DI2输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI2输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI2输入状态灯.Location = new System.Drawing.Point(152, 322);
            this.DI2输入状态灯.Name = "DI2输入状态灯";
            this.DI2输入状态灯.Size = new System.Drawing.Size(40, 22);
            this.DI2输入状态灯.TabIndex = 26;
            // 
            // buttonDI2取反按钮
            // 
            this.buttonDI2取反按钮.Location = new System.Drawing.Point(194, 322);
            this.buttonDI2取反按钮.Name = "buttonDI2取反按钮";
            this.buttonDI2取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDI2取反按钮.TabIndex = 27;
            // 
            // buttonDI2恢复按钮
            // 
            this.buttonDI2恢复按钮.Location = new System.Drawing.Point(246, 322);
            this.buttonDI2恢复按钮.Name = "buttonDI2恢复按钮";
            this.buttonDI2恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDI2恢复按钮.TabIndex = 28;
            // 
            // labelDI3端子已关联功能
            // 
            this.labelDI3端子已关联功能.Location = new System.Drawing.Point(4, 346);
            this.labelDI3端子已关联功能.Name = "labelDI3端子已关联功能";
            this.labelDI3端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDI3端子已关联功能.TabIndex = 29;
            // 
            // DI3关联功能文本框
            // 
            this.DI3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI3关联功能文本框.AutoEllipsis = true;
            this.DI3关联功能文本框.Location = new System.Drawing.Point(40, 346);
            this.DI3关联功能文本框.Name = "DI3关联功能文本框";
            this.DI3关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DI3关联功能文本框.TabIndex = 30;
            // 
            // DI3输入状态灯
            // 
            this.DI3输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI3输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI3输入状态灯.Location = new System.Drawing.Point(152, 346);
            this.DI3输入状态灯.Name = "DI3输入状态灯";
            this.DI3输入状态灯.Size = new System.Drawing.Size(40, 22);
            this.DI3输入状态灯.TabIndex = 31;
            // 
            // buttonDI3取反按钮
            // 
            this.buttonDI3取反按钮.Location = new System.Drawing.Point(194, 346);
            this.buttonDI3取反按钮.Name = "buttonDI3取反按钮";
            this.buttonDI3取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDI3取反按钮.TabIndex = 32;
            // 
            // buttonDI3恢复按钮
            // 
            this.buttonDI3恢复按钮.Location = new System.Drawing.Point(246, 346);
            this.buttonDI3恢复按钮.Name = "buttonDI3恢复按钮";
            this.buttonDI3恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDI3恢复按钮.TabIndex = 33;
            // 
            // labelDI4端子已关联功能
            // 
            this.labelDI4端子已关联功能.Location = new System.Drawing.Point(4, 370);
            this.labelDI4端子已关联功能.Name = "labelDI4端子已关联功能";
            this.labelDI4端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDI4端子已关联功能.TabIndex = 34;
            // 
            // DI4关联功能文本框
            // 
            this.DI4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI4关联功能文本框.AutoEllipsis = true;
            this.DI4关联功能文本框.Location = new System.Drawing.Point(40, 370);
            this.DI4关联功能文本框.Name = "DI4关联功能文本框";
            this.DI4关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DI4关联功能文本框.TabIndex = 35;
            // 
            // DI4输入状态灯
            // 
            this.DI4输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI4输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI4输入状态灯.Location = new System.Drawing.Point(152, 370);
            this.DI4输入状态灯.Name = "DI4输入状态灯";
            this.DI4输入状态灯.Size = new System.Drawing.Size(40, 22);
            this.DI4输入状态灯.TabIndex = 36;
            // 
            // buttonDI4取反按钮
            // 
            this.buttonDI4取反按钮.Location = new System.Drawing.Point(194, 370);
            this.buttonDI4取反按钮.Name = "buttonDI4取反按钮";
            this.buttonDI4取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDI4取反按钮.TabIndex = 37;
            // 
            // buttonDI4恢复按钮
            // 
            this.buttonDI4恢复按钮.Location = new System.Drawing.Point(246, 370);
            this.buttonDI4恢复按钮.Name = "buttonDI4恢复按钮";
            this.buttonDI4恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDI4恢复按钮.TabIndex = 38;
            // 
            // labelDI5端子已关联功能
            // 
            this.labelDI5端子已关联功能.Location = new System.Drawing.Point(4, 394);
            this.labelDI5端子已关联功能.Name = "labelDI5端子已关联功能";
            this.labelDI5端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDI5端子已关联功能.TabIndex = 39;
            // 
            // DI5关联功能文本框
            // 
            this.DI5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI5关联功能文本框.AutoEllipsis = true;
            this.DI5关联功能文本框.Location = new System.Drawing.Point(40, 394);
            this.DI5关联功能文本框.Name = "DI5关联功能文本框";
            this.DI5关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DI5关联功能文本框.TabIndex = 40;
            // 
            // DI5输入状态灯
            // 
            this.DI5输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DI5输入状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DI5输入状态灯.Location = new System.Drawing.Point(152, 394);
            this.DI5输入状态灯.Name = "DI5输入状态灯";
            this.DI5输入状态灯.Size = new System.Drawing.Size(40, 22);
            this.DI5输入状态灯.TabIndex = 41;
            // 
            // buttonDI5取反按钮
            // 
            this.buttonDI5取反按钮.Location = new System.Drawing.Point(194, 394);
            this.buttonDI5取反按钮.Name = "buttonDI5取反按钮";
            this.buttonDI5取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDI5取反按钮.TabIndex = 42;
            // 
            // buttonDI5恢复按钮
            // 
            this.buttonDI5恢复按钮.Location = new System.Drawing.Point(246, 394);
            this.buttonDI5恢复按钮.Name = "buttonDI5恢复按钮";
            this.buttonDI5恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDI5恢复按钮.TabIndex = 43;
            // 
            // label输出端子监控操作
            // 
            this.label输出端子监控操作.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label输出端子监控操作.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label输出端子监控操作.Location = new System.Drawing.Point(4, 418);
            this.label输出端子监控操作.Name = "label输出端子监控操作";
            this.label输出端子监控操作.Size = new System.Drawing.Size(290, 22);
            this.label输出端子监控操作.TabIndex = 44;
            // 
            // labelDO1端子已关联功能
            // 
            this.labelDO1端子已关联功能.Location = new System.Drawing.Point(4, 442);
            this.labelDO1端子已关联功能.Name = "labelDO1端子已关联功能";
            this.labelDO1端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDO1端子已关联功能.TabIndex = 45;
            // 
            // DO1关联功能文本框
            // 
            this.DO1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO1关联功能文本框.AutoEllipsis = true;
            this.DO1关联功能文本框.Location = new System.Drawing.Point(40, 442);
            this.DO1关联功能文本框.Name = "DO1关联功能文本框";
            this.DO1关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DO1关联功能文本框.TabIndex = 46;
            // 
            // DO1输出状态灯
            // 
            this.DO1输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO1输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO1输出状态灯.Location = new System.Drawing.Point(152, 442);
            this.DO1输出状态灯.Name = "DO1输出状态灯";
            this.DO1输出状态灯.Size = new System.Drawing.Size(40, 22);
            this.DO1输出状态灯.TabIndex = 47;
            // 
            // buttonDO1取反按钮
            // 
            this.buttonDO1取反按钮.Location = new System.Drawing.Point(194, 442);
            this.buttonDO1取反按钮.Name = "buttonDO1取反按钮";
            this.buttonDO1取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDO1取反按钮.TabIndex = 48;
            // 
            // buttonDO1恢复按钮
            // 
            this.buttonDO1恢复按钮.Location = new System.Drawing.Point(246, 442);
            this.buttonDO1恢复按钮.Name = "buttonDO1恢复按钮";
            this.buttonDO1恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDO1恢复按钮.TabIndex = 49;
            // 
            // labelDO2端子已关联功能
            // 
            this.labelDO2端子已关联功能.Location = new System.Drawing.Point(4, 466);
            this.labelDO2端子已关联功能.Name = "labelDO2端子已关联功能";
            this.labelDO2端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDO2端子已关联功能.TabIndex = 50;
            // 
            // DO2关联功能文本框
            // 
            this.DO2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO2关联功能文本框.AutoEllipsis = true;
            this.DO2关联功能文本框.Location = new System.Drawing.Point(40, 466);
            this.DO2关联功能文本框.Name = "DO2关联功能文本框";
            this.DO2关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DO2关联功能文本框.TabIndex = 51;
            // 
            // DO2输出状态灯
            // 
            this.DO2输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO2输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO2输出状态灯.Location = new System.Drawing.Point(152, 466);
            this.DO2输出状态灯.Name = "DO2输出状态灯";
            this.DO2输出状态灯.Size = new System.Drawing.Size(40, 22);
            this.DO2输出状态灯.TabIndex = 52;
            // 
            // buttonDO2取反按钮
            // 
            this.buttonDO2取反按钮.Location = new System.Drawing.Point(194, 466);
            this.buttonDO2取反按钮.Name = "buttonDO2取反按钮";
            this.buttonDO2取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDO2取反按钮.TabIndex = 53;
            // 
            // buttonDO2恢复按钮
            // 
            this.buttonDO2恢复按钮.Location = new System.Drawing.Point(246, 466);
            this.buttonDO2恢复按钮.Name = "buttonDO2恢复按钮";
            this.buttonDO2恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDO2恢复按钮.TabIndex = 54;
            // 
            // labelDO3端子已关联功能
            // 
            this.labelDO3端子已关联功能.Location = new System.Drawing.Point(4, 490);
            this.labelDO3端子已关联功能.Name = "labelDO3端子已关联功能";
            this.labelDO3端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDO3端子已关联功能.TabIndex = 55;
            // 
            // DO3关联功能文本框
            // 
            this.DO3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO3关联功能文本框.AutoEllipsis = true;
            this.DO3关联功能文本框.Location = new System.Drawing.Point(40, 490);
            this.DO3关联功能文本框.Name = "DO3关联功能文本框";
            this.DO3关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DO3关联功能文本框.TabIndex = 56;
            // 
            // DO3输出状态灯
            // 
            this.DO3输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO3输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO3输出状态灯.Location = new System.Drawing.Point(152, 490);
            this.DO3输出状态灯.Name = "DO3输出状态灯";
            this.DO3输出状态灯.Size = new System.Drawing.Size(40, 22);
            this.DO3输出状态灯.TabIndex = 57;
            // 
            // buttonDO3取反按钮
            // 
            this.buttonDO3取反按钮.Location = new System.Drawing.Point(194, 490);
            this.buttonDO3取反按钮.Name = "buttonDO3取反按钮";
            this.buttonDO3取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDO3取反按钮.TabIndex = 58;
            // 
            // buttonDO3恢复按钮
            // 
            this.buttonDO3恢复按钮.Location = new System.Drawing.Point(246, 490);
            this.buttonDO3恢复按钮.Name = "buttonDO3恢复按钮";
            this.buttonDO3恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDO3恢复按钮.TabIndex = 59;
            // 
            // labelDO4端子已关联功能
            // 
            this.labelDO4端子已关联功能.Location = new System.Drawing.Point(4, 514);
            this.labelDO4端子已关联功能.Name = "labelDO4端子已关联功能";
            this.labelDO4端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDO4端子已关联功能.TabIndex = 60;
            // 
            // DO4关联功能文本框
            // 
            this.DO4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO4关联功能文本框.AutoEllipsis = true;
            this.DO4关联功能文本框.Location = new System.Drawing.Point(40, 514);
            this.DO4关联功能文本框.Name = "DO4关联功能文本框";
            this.DO4关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DO4关联功能文本框.TabIndex = 61;
            // 
            // DO4输出状态灯
            // 
            this.DO4输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO4输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO4输出状态灯.Location = new System.Drawing.Point(152, 514);
            this.DO4输出状态灯.Name = "DO4输出状态灯";
            this.DO4输出状态灯.Size = new System.Drawing.Size(40, 22);
            this.DO4输出状态灯.TabIndex = 62;
            // 
            // buttonDO4取反按钮
            // 
            this.buttonDO4取反按钮.Location = new System.Drawing.Point(194, 514);
            this.buttonDO4取反按钮.Name = "buttonDO4取反按钮";
            this.buttonDO4取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDO4取反按钮.TabIndex = 63;
            // 
            // buttonDO4恢复按钮
            // 
            this.buttonDO4恢复按钮.Location = new System.Drawing.Point(246, 514);
            this.buttonDO4恢复按钮.Name = "buttonDO4恢复按钮";
            this.buttonDO4恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDO4恢复按钮.TabIndex = 64;
            // 
            // labelDO5端子已关联功能
            // 
            this.labelDO5端子已关联功能.Location = new System.Drawing.Point(4, 538);
            this.labelDO5端子已关联功能.Name = "labelDO5端子已关联功能";
            this.labelDO5端子已关联功能.Size = new System.Drawing.Size(34, 22);
            this.labelDO5端子已关联功能.TabIndex = 65;
            // 
            // DO5关联功能文本框
            // 
            this.DO5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO5关联功能文本框.AutoEllipsis = true;
            this.DO5关联功能文本框.Location = new System.Drawing.Point(40, 538);
            this.DO5关联功能文本框.Name = "DO5关联功能文本框";
            this.DO5关联功能文本框.Size = new System.Drawing.Size(110, 22);
            this.DO5关联功能文本框.TabIndex = 66;
            // 
            // DO5输出状态灯
            // 
            this.DO5输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DO5输出状态灯.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DO5输出状态灯.Location = new System.Drawing.Point(152, 538);
            this.DO5输出状态灯.Name = "DO5输出状态灯";
            this.DO5输出状态灯.Size = new System.Drawing.Size(40, 22);
            this.DO5输出状态灯.TabIndex = 67;
            // 
            // buttonDO5取反按钮
            // 
            this.buttonDO5取反按钮.Location = new System.Drawing.Point(194, 538);
            this.buttonDO5取反按钮.Name = "buttonDO5取反按钮";
            this.buttonDO5取反按钮.Size = new System.Drawing.Size(50, 22);
            this.buttonDO5取反按钮.TabIndex = 68;
            // 
            // buttonDO5恢复按钮
            // 
            this.buttonDO5恢复按钮.Location = new System.Drawing.Point(246, 538);
            this.buttonDO5恢复按钮.Name = "buttonDO5恢复按钮";
            this.buttonDO5恢复按钮.Size = new System.Drawing.Size(48, 22);
            this.buttonDO5恢复按钮.TabIndex = 69;
            // 
            // label报警状态
            // 
            this.label报警状态.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label报警状态.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label报警状态.Location = new System.Drawing.Point(4, 562);
            this.label报警状态.Name = "label报警状态";
            this.label报警状态.Size = new System.Drawing.Size(290, 22);
            this.label报警状态.TabIndex = 70;
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.报警码,
            this.类型,
            this.故障名称,
            this.能否复位});
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView2.Location = new System.Drawing.Point(4, 586);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(290, 50);
            this.dataGridView2.TabIndex = 71;
            // 
            // text_报警信息显示
            // 
            this.text_报警信息显示.Multiline = true;
            this.text_报警信息显示.ReadOnly = true;
            this.text_报警信息显示.Location = new System.Drawing.Point(4, 640);
            this.text_报警信息显示.Name = "text_报警信息显示";
            this.text_报警信息显示.Size = new System.Drawing.Size(290, 60);
            this.text_报警信息显示.TabIndex = 72;
            // 
            // progressBar1
            // 
            this.progressBar1.Visible = false;
            this.progressBar1.Location = new System.Drawing.Point(4, 704);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(290, 20);
            this.progressBar1.TabIndex = 73;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab参数设置窗口);
            this.tabControl1.Controls.Add(this.tab通讯设置窗口);
            this.tabControl1.Controls.Add(this.tab示波器设置窗口);
            this.tabControl1.Controls.Add(this.tabCanOpen监视窗口);
            this.tabControl1.Controls.Add(this.tab观道专用窗口);
            this.tabControl1.Controls.Add(this.tab海康专用窗口);
            this.tabControl1.Location = new System.Drawing.Point(304, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(972, 772);
            this.tabControl1.TabIndex = 1;
            // 
            // tab参数设置窗口
            // 
            this.tab参数设置窗口.Controls.Add(this.combox_dg);
            this.tab参数设置窗口.Controls.Add(this.dataGridView1);
            this.tab参数设置窗口.Controls.Add(this.treeView参数选择);
            this.tab参数设置窗口.Name = "tab参数设置窗口";
            this.tab参数设置窗口.TabIndex = 0;
            this.tab参数设置窗口.UseVisualStyleBackColor = true;
            // 
            // tab通讯设置窗口
            // 
            this.tab通讯设置窗口.Controls.Add(this.groupBox报文显示区);
            this.tab通讯设置窗口.Controls.Add(this.button进入官网产品浏览);
            this.tab通讯设置窗口.Controls.Add(this.groupBox通讯扫描设置);
            this.tab通讯设置窗口.Controls.Add(this.groupBox产品选择);
            this.tab通讯设置窗口.Controls.Add(this.groupBox通讯连接设置);
            this.tab通讯设置窗口.Name = "tab通讯设置窗口";
            this.tab通讯设置窗口.TabIndex = 1;
            this.tab通讯设置窗口.UseVisualStyleBackColor = true;
            // 
            // tab示波器设置窗口
            // 
            this.tab示波器设置窗口.Controls.Add(this.groupBox操作按钮);
            this.tab示波器设置窗口.Controls.Add(this.groupBoxXY坐标显示选择);
            this.tab示波器设置窗口.Controls.Add(this.groupBox手动XY坐标范围);
            this.tab示波器设置窗口.Controls.Add(this.groupBox绘图线条选择);
            this.tab示波器设置窗口.Controls.Add(this.groupBox通道关联);
            this.tab示波器设置窗口.Controls.Add(this.groupBox绘图开关);
            this.tab示波器设置窗口.Controls.Add(this.chart1);
            this.tab示波器设置窗口.Name = "tab示波器设置窗口";
            this.tab示波器设置窗口.TabIndex = 2;
            this.tab示波器设置窗口.UseVisualStyleBackColor = true;
            // 
            // tabCanOpen监视窗口
            // 
            this.tabCanOpen监视窗口.Controls.Add(this.panel_canopen);
            this.tabCanOpen监视窗口.Controls.Add(this.dataGridView_402);
            this.tabCanOpen监视窗口.Controls.Add(this.dataGridView_pdo);
            this.tabCanOpen监视窗口.Controls.Add(this.dataGridView_301);
            this.tabCanOpen监视窗口.Controls.Add(this.radioButton_16进制显示);
            this.tabCanOpen监视窗口.Controls.Add(this.radioButton_10进制显示);
            this.tabCanOpen监视窗口.Controls.Add(this.comboBox_选择的PDO通道);
            this.tabCanOpen监视窗口.Controls.Add(this.pictureBox_canopen);
            this.tabCanOpen监视窗口.Name = "tabCanOpen监视窗口";
            this.tabCanOpen监视窗口.TabIndex = 3;
            this.tabCanOpen监视窗口.UseVisualStyleBackColor = true;
            // 
            // tab观道专用窗口
            // 
            this.tab观道专用窗口.Controls.Add(this.button恢复用户参数);
            this.tab观道专用窗口.Controls.Add(this.button永久保存参数);
            this.tab观道专用窗口.Controls.Add(this.button下载导入的参数);
            this.tab观道专用窗口.Controls.Add(this.buttonCSV文件参数导入);
            this.tab观道专用窗口.Controls.Add(this.label_观道快速参数设置);
            this.tab观道专用窗口.Controls.Add(this.label电机当前位置);
            this.tab观道专用窗口.Controls.Add(this.label电机使能状态);
            this.tab观道专用窗口.Controls.Add(this.button电机回零);
            this.tab观道专用窗口.Controls.Add(this.button电机标零);
            this.tab观道专用窗口.Controls.Add(this.button电机使能OFF);
            this.tab观道专用窗口.Controls.Add(this.button电机使能ON);
            this.tab观道专用窗口.Controls.Add(this.label_观道快速运行操作);
            this.tab观道专用窗口.Name = "tab观道专用窗口";
            this.tab观道专用窗口.TabIndex = 4;
            this.tab观道专用窗口.UseVisualStyleBackColor = true;
            // 
            // tab海康专用窗口
            // 
            this.tab海康专用窗口.Controls.Add(this.label_海康当前速度反馈);
            this.tab海康专用窗口.Controls.Add(this.label_海康当前控制模式);
            this.tab海康专用窗口.Name = "tab海康专用窗口";
            this.tab海康专用窗口.TabIndex = 5;
            this.tab海康专用窗口.UseVisualStyleBackColor = true;
            // 
            // treeView参数选择
            // 
            this.treeView参数选择.HideSelection = false;
            this.treeView参数选择.Font = new System.Drawing.Font("宋体", 10.5F);
            this.treeView参数选择.Location = new System.Drawing.Point(4, 4);
            this.treeView参数选择.Name = "treeView参数选择";
            this.treeView参数选择.Size = new System.Drawing.Size(170, 736);
            this.treeView参数选择.TabIndex = 0;
            this.treeView参数选择.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView参数选择_AfterSelect);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ContextMenuStrip = this.menu右击菜单;
            this.dataGridView1.Location = new System.Drawing.Point(178, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(782, 736);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // combox_dg
            // 
            this.combox_dg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_dg.Visible = false;
            this.combox_dg.Location = new System.Drawing.Point(420, 40);
            this.combox_dg.Name = "combox_dg";
            this.combox_dg.Size = new System.Drawing.Size(220, 20);
            this.combox_dg.TabIndex = 2;
            this.combox_dg.SelectionChangeCommitted += new System.EventHandler(this.combox_dg_SelectionChangeCommitted);
            // 
            // groupBox通讯连接设置
            // 
            this.groupBox通讯连接设置.Controls.Add(this.button通讯断开);
            this.groupBox通讯连接设置.Controls.Add(this.button通讯连接);
            this.groupBox通讯连接设置.Controls.Add(this.text站号);
            this.groupBox通讯连接设置.Controls.Add(this.label连接站号地址);
            this.groupBox通讯连接设置.Controls.Add(this.combox停止位);
            this.groupBox通讯连接设置.Controls.Add(this.label数据帧停止位);
            this.groupBox通讯连接设置.Controls.Add(this.combox校验);
            this.groupBox通讯连接设置.Controls.Add(this.label通讯奇偶校验);
            this.groupBox通讯连接设置.Controls.Add(this.combox波特率);
            this.groupBox通讯连接设置.Controls.Add(this.label通讯波特率);
            this.groupBox通讯连接设置.Controls.Add(this.buttonCom扫描);
            this.groupBox通讯连接设置.Controls.Add(this.combox串口名称);
            this.groupBox通讯连接设置.Location = new System.Drawing.Point(10, 10);
            this.groupBox通讯连接设置.Name = "groupBox通讯连接设置";
            this.groupBox通讯连接设置.Size = new System.Drawing.Size(450, 250);
            this.groupBox通讯连接设置.TabIndex = 0;
            // 
            // combox串口名称
            // 
            this.combox串口名称.Location = new System.Drawing.Point(20, 28);
            this.combox串口名称.Name = "combox串口名称";
            this.combox串口名称.Size = new System.Drawing.Size(260, 20);
            this.combox串口名称.TabIndex = 0;
            // 
            // buttonCom扫描
            // 
            this.buttonCom扫描.Location = new System.Drawing.Point(300, 24);
            this.buttonCom扫描.Name = "buttonCom扫描";
            this.buttonCom扫描.Size = new System.Drawing.Size(120, 30);
            this.buttonCom扫描.TabIndex = 1;
            this.buttonCom扫描.Click += new System.EventHandler(this.buttonCom扫描_Click);
            // 
            // label通讯波特率
            // 
            this.label通讯波特率.Location = new System.Drawing.Point(20, 69);
            this.label通讯波特率.Name = "label通讯波特率";
            this.label通讯波特率.Size = new System.Drawing.Size(120, 20);
            this.label通讯波特率.TabIndex = 2;
            // 
            // combox波特率
            // 
            this.combox波特率.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox波特率.Location = new System.Drawing.Point(150, 66);
            this.combox波特率.Name = "combox波特率";
            this.combox波特率.Size = new System.Drawing.Size(130, 20);
            this.combox波特率.TabIndex = 3;
            // 
            // label通讯奇偶校验
            // 
            this.label通讯奇偶校验.Location = new System.Drawing.Point(20, 105);
            this.label通讯奇偶校验.Name = "label通讯奇偶校验";
            this.label通讯奇偶校验.Size = new System.Drawing.Size(120, 20);
            this.label通讯奇偶校验.TabIndex = 4;
            // 
            // combox校验
            // 
            this.combox校验.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox校验.Location = new System.Drawing.Point(150, 102);
            this.combox校验.Name = "combox校验";
            this.combox校验.Size = new System.Drawing.Size(130, 20);
            this.combox校验.TabIndex = 5;
            // 
            // label数据帧停止位
            // 
            this.label数据帧停止位.Location = new System.Drawing.Point(20, 141);
            this.label数据帧停止位.Name = "label数据帧停止位";
            this.label数据帧停止位.Size = new System.Drawing.Size(120, 20);
            this.label数据帧停止位.TabIndex = 6;
            // 
            // combox停止位
            // 
            this.combox停止位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox停止位.Location = new System.Drawing.Point(150, 138);
            this.combox停止位.Name = "combox停止位";
            this.combox停止位.Size = new System.Drawing.Size(130, 20);
            this.combox停止位.TabIndex = 7;
            // 
            // label连接站号地址
            // 
            this.label连接站号地址.Location = new System.Drawing.Point(20, 177);
            this.label连接站号地址.Name = "label连接站号地址";
            this.label连接站号地址.Size = new System.Drawing.Size(120, 20);
            this.label连接站号地址.TabIndex = 8;
            // 
            // text站号
            // 
            this.text站号.Location = new System.Drawing.Point(150, 174);
            this.text站号.Name = "text站号";
            this.text站号.Size = new System.Drawing.Size(130, 20);
            this.text站号.TabIndex = 9;
            // 
            // button通讯连接
            // 
            this.button通讯连接.Location = new System.Drawing.Point(300, 66);
            this.button通讯连接.Name = "button通讯连接";
            this.button通讯连接.Size = new System.Drawing.Size(120, 50);
            this.button通讯连接.TabIndex = 10;
            this.button通讯连接.Click += new System.EventHandler(this.button通讯连接_Click);
            // 
            // button通讯断开
            // 
            this.button通讯断开.Location = new System.Drawing.Point(300, 130);
            this.button通讯断开.Name = "button通讯断开";
            this.button通讯断开.Size = new System.Drawing.Size(120, 50);
            this.button通讯断开.TabIndex = 11;
            this.button通讯断开.Click += new System.EventHandler(this.button通讯断开_Click);
            // 
            // groupBox产品选择
            // 
            this.groupBox产品选择.Controls.Add(this.radioButton超高转速产品);
            this.groupBox产品选择.Controls.Add(this.radioButton高压380V产品);
            this.groupBox产品选择.Controls.Add(this.radioButton高压220V产品);
            this.groupBox产品选择.Controls.Add(this.radioButton低压系列产品);
            this.groupBox产品选择.Text = "产品选择";
            this.groupBox产品选择.Location = new System.Drawing.Point(10, 270);
            this.groupBox产品选择.Name = "groupBox产品选择";
            this.groupBox产品选择.Size = new System.Drawing.Size(450, 100);
            this.groupBox产品选择.TabIndex = 1;
            // 
            // radioButton低压系列产品
            // 
            this.radioButton低压系列产品.Text = "低压系列产品";
            this.radioButton低压系列产品.Checked = true;
            this.radioButton低压系列产品.Location = new System.Drawing.Point(20, 28);
            this.radioButton低压系列产品.Name = "radioButton低压系列产品";
            this.radioButton低压系列产品.Size = new System.Drawing.Size(180, 24);
            this.radioButton低压系列产品.TabIndex = 0;
            // 
            // radioButton高压220V产品
            // 
            this.radioButton高压220V产品.Text = "高压220V产品";
            this.radioButton高压220V产品.Location = new System.Drawing.Point(220, 28);
            this.radioButton高压220V产品.Name = "radioButton高压220V产品";
            this.radioButton高压220V产品.Size = new System.Drawing.Size(180, 24);
            this.radioButton高压220V产品.TabIndex = 1;
            // 
            // radioButton高压380V产品
            // 
            this.radioButton高压380V产品.Text = "高压380V产品";
            this.radioButton高压380V产品.Location = new System.Drawing.Point(20, 62);
            this.radioButton高压380V产品.Name = "radioButton高压380V产品";
            this.radioButton高压380V产品.Size = new System.Drawing.Size(180, 24);
            this.radioButton高压380V产品.TabIndex = 2;
            // 
            // radioButton超高转速产品
            // 
            this.radioButton超高转速产品.Text = "超高转速产品(>6000rpm)";
            this.radioButton超高转速产品.Location = new System.Drawing.Point(220, 62);
            this.radioButton超高转速产品.Name = "radioButton超高转速产品";
            this.radioButton超高转速产品.Size = new System.Drawing.Size(200, 24);
            this.radioButton超高转速产品.TabIndex = 3;
            // 
            // groupBox通讯扫描设置
            // 
            this.groupBox通讯扫描设置.Controls.Add(this.label通讯连接提示);
            this.groupBox通讯扫描设置.Controls.Add(this.button停止扫描);
            this.groupBox通讯扫描设置.Controls.Add(this.button开始扫描);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号max);
            this.groupBox通讯扫描设置.Controls.Add(this.label站号高);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号min);
            this.groupBox通讯扫描设置.Controls.Add(this.label站号低);
            this.groupBox通讯扫描设置.Controls.Add(this.label站号扫描范围);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率max);
            this.groupBox通讯扫描设置.Controls.Add(this.label波特率高);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率min);
            this.groupBox通讯扫描设置.Controls.Add(this.label波特率低);
            this.groupBox通讯扫描设置.Controls.Add(this.label波特率扫描范围);
            this.groupBox通讯扫描设置.Location = new System.Drawing.Point(480, 10);
            this.groupBox通讯扫描设置.Name = "groupBox通讯扫描设置";
            this.groupBox通讯扫描设置.Size = new System.Drawing.Size(470, 250);
            this.groupBox通讯扫描设置.TabIndex = 2;
            // 
            // label波特率扫描范围
            // 
            this.label波特率扫描范围.Location = new System.Drawing.Point(20, 30);
            this.label波特率扫描范围.Name = "label波特率扫描范围";
            this.label波特率扫描范围.Size = new System.Drawing.Size(120, 20);
            this.label波特率扫描范围.TabIndex = 0;
            // 
            // label波特率低
            // 
            this.label波特率低.Location = new System.Drawing.Point(150, 30);
            this.label波特率低.Name = "label波特率低";
            this.label波特率低.Size = new System.Drawing.Size(24, 20);
            this.label波特率低.TabIndex = 1;
            // 
            // combox波特率min
            // 
            this.combox波特率min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox波特率min.Location = new System.Drawing.Point(176, 27);
            this.combox波特率min.Name = "combox波特率min";
            this.combox波特率min.Size = new System.Drawing.Size(100, 20);
            this.combox波特率min.TabIndex = 2;
            // 
            // label波特率高
            // 
            this.label波特率高.Location = new System.Drawing.Point(290, 30);
            this.label波特率高.Name = "label波特率高";
            this.label波特率高.Size = new System.Drawing.Size(24, 20);
            this.label波特率高.TabIndex = 3;
            // 
            // combox波特率max
            // 
            this.combox波特率max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox波特率max.Location = new System.Drawing.Point(316, 27);
            this.combox波特率max.Name = "combox波特率max";
            this.combox波特率max.Size = new System.Drawing.Size(100, 20);
            this.combox波特率max.TabIndex = 4;
            // 
            // label站号扫描范围
            // 
            this.label站号扫描范围.Location = new System.Drawing.Point(20, 70);
            this.label站号扫描范围.Name = "label站号扫描范围";
            this.label站号扫描范围.Size = new System.Drawing.Size(120, 20);
            this.label站号扫描范围.TabIndex = 5;
            // 
            // label站号低
            // 
            this.label站号低.Location = new System.Drawing.Point(150, 70);
            this.label站号低.Name = "label站号低";
            this.label站号低.Size = new System.Drawing.Size(24, 20);
            this.label站号低.TabIndex = 6;
            // 
            // text站号min
            // 
            this.text站号min.Location = new System.Drawing.Point(176, 67);
            this.text站号min.Name = "text站号min";
            this.text站号min.Size = new System.Drawing.Size(100, 20);
            this.text站号min.TabIndex = 7;
            // 
            // label站号高
            // 
            this.label站号高.Location = new System.Drawing.Point(290, 70);
            this.label站号高.Name = "label站号高";
            this.label站号高.Size = new System.Drawing.Size(24, 20);
            this.label站号高.TabIndex = 8;
            // 
            // text站号max
            // 
            this.text站号max.Location = new System.Drawing.Point(316, 67);
            this.text站号max.Name = "text站号max";
            this.text站号max.Size = new System.Drawing.Size(100, 20);
            this.text站号max.TabIndex = 9;
            // 
            // button开始扫描
            // 
            this.button开始扫描.Location = new System.Drawing.Point(176, 106);
            this.button开始扫描.Name = "button开始扫描";
            this.button开始扫描.Size = new System.Drawing.Size(110, 40);
            this.button开始扫描.TabIndex = 10;
            this.button开始扫描.Click += new System.EventHandler(this.button开始扫描_Click);
            // 
            // button停止扫描
            // 
            this.button停止扫描.Enabled = false;
            this.button停止扫描.Location = new System.Drawing.Point(306, 106);
            this.button停止扫描.Name = "button停止扫描";
            this.button停止扫描.Size = new System.Drawing.Size(110, 40);
            this.button停止扫描.TabIndex = 11;
            this.button停止扫描.Click += new System.EventHandler(this.button停止扫描_Click);
            // 
            // label通讯连接提示
            // 
            this.label通讯连接提示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label通讯连接提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label通讯连接提示.Location = new System.Drawing.Point(20, 160);
            this.label通讯连接提示.Name = "label通讯连接提示";
            this.label通讯连接提示.Size = new System.Drawing.Size(430, 70);
            this.label通讯连接提示.TabIndex = 12;
            // 
            // button进入官网产品浏览
            // 
            this.button进入官网产品浏览.Location = new System.Drawing.Point(480, 280);
            this.button进入官网产品浏览.Name = "button进入官网产品浏览";
            this.button进入官网产品浏览.Size = new System.Drawing.Size(200, 40);
            this.button进入官网产品浏览.TabIndex = 3;
            this.button进入官网产品浏览.Click += new System.EventHandler(this.button产品浏览_Click);
            // 
            // groupBox报文显示区
            // 
            this.groupBox报文显示区.Controls.Add(this.textBox报文显示区);
            this.groupBox报文显示区.Controls.Add(this.label1报文计数);
            this.groupBox报文显示区.Controls.Add(this.checkBox打印读报文);
            this.groupBox报文显示区.Controls.Add(this.checkBox打印写报文);
            this.groupBox报文显示区.Controls.Add(this.button报文清屏);
            this.groupBox报文显示区.Controls.Add(this.button报文暂停);
            this.groupBox报文显示区.Controls.Add(this.button报文打印);
            this.groupBox报文显示区.Location = new System.Drawing.Point(10, 380);
            this.groupBox报文显示区.Name = "groupBox报文显示区";
            this.groupBox报文显示区.Size = new System.Drawing.Size(940, 360);
            this.groupBox报文显示区.TabIndex = 4;
            // 
            // button报文打印
            // 
            this.button报文打印.Location = new System.Drawing.Point(20, 24);
            this.button报文打印.Name = "button报文打印";
            this.button报文打印.Size = new System.Drawing.Size(100, 30);
            this.button报文打印.TabIndex = 0;
            this.button报文打印.Click += new System.EventHandler(this.button开始打印_Click);
            // 
            // button报文暂停
            // 
            this.button报文暂停.Location = new System.Drawing.Point(130, 24);
            this.button报文暂停.Name = "button报文暂停";
            this.button报文暂停.Size = new System.Drawing.Size(100, 30);
            this.button报文暂停.TabIndex = 1;
            this.button报文暂停.Click += new System.EventHandler(this.button暂停打印_Click);
            // 
            // button报文清屏
            // 
            this.button报文清屏.Location = new System.Drawing.Point(240, 24);
            this.button报文清屏.Name = "button报文清屏";
            this.button报文清屏.Size = new System.Drawing.Size(100, 30);
            this.button报文清屏.TabIndex = 2;
            this.button报文清屏.Click += new System.EventHandler(this.button报文清屏_Click);
            // 
            // checkBox打印写报文
            // 
            this.checkBox打印写报文.Checked = true;
            this.checkBox打印写报文.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox打印写报文.Location = new System.Drawing.Point(360, 28);
            this.checkBox打印写报文.Name = "checkBox打印写报文";
            this.checkBox打印写报文.Size = new System.Drawing.Size(120, 24);
            this.checkBox打印写报文.TabIndex = 3;
            // 
            // checkBox打印读报文
            // 
            this.checkBox打印读报文.Checked = true;
            this.checkBox打印读报文.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox打印读报文.Location = new System.Drawing.Point(490, 28);
            this.checkBox打印读报文.Name = "checkBox打印读报文";
            this.checkBox打印读报文.Size = new System.Drawing.Size(120, 24);
            this.checkBox打印读报文.TabIndex = 4;
            // 
            // label1报文计数
            // 
            this.label1报文计数.Text = "0";
            this.label1报文计数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1报文计数.Location = new System.Drawing.Point(630, 28);
            this.label1报文计数.Name = "label1报文计数";
            this.label1报文计数.Size = new System.Drawing.Size(290, 24);
            this.label1报文计数.TabIndex = 5;
            // 
            // textBox报文显示区
            // 
            this.textBox报文显示区.Multiline = true;
            this.textBox报文显示区.ReadOnly = true;
            this.textBox报文显示区.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox报文显示区.Location = new System.Drawing.Point(20, 62);
            this.textBox报文显示区.Name = "textBox报文显示区";
            this.textBox报文显示区.Size = new System.Drawing.Size(900, 284);
            this.textBox报文显示区.TabIndex = 6;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Name = "Series2";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Location = new System.Drawing.Point(4, 4);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(700, 736);
            this.chart1.TabIndex = 0;
            // 
            // groupBox绘图开关
            // 
            this.groupBox绘图开关.Controls.Add(this.checkBox通道2使能);
            this.groupBox绘图开关.Controls.Add(this.checkBox通道1使能);
            this.groupBox绘图开关.Location = new System.Drawing.Point(712, 4);
            this.groupBox绘图开关.Name = "groupBox绘图开关";
            this.groupBox绘图开关.Size = new System.Drawing.Size(244, 80);
            this.groupBox绘图开关.TabIndex = 1;
            // 
            // checkBox通道1使能
            // 
            this.checkBox通道1使能.Location = new System.Drawing.Point(14, 22);
            this.checkBox通道1使能.Name = "checkBox通道1使能";
            this.checkBox通道1使能.Size = new System.Drawing.Size(220, 24);
            this.checkBox通道1使能.TabIndex = 0;
            // 
            // checkBox通道2使能
            // 
            this.checkBox通道2使能.Location = new System.Drawing.Point(14, 50);
            this.checkBox通道2使能.Name = "checkBox通道2使能";
            this.checkBox通道2使能.Size = new System.Drawing.Size(220, 24);
            this.checkBox通道2使能.TabIndex = 1;
            // 
            // groupBox通道关联
            // 
            this.groupBox通道关联.Controls.Add(this.combox_通道2关联选择);
            this.groupBox通道关联.Controls.Add(this.label通道2监控选择);
            this.groupBox通道关联.Controls.Add(this.combox_通道1关联选择);
            this.groupBox通道关联.Controls.Add(this.label通道1监控选择);
            this.groupBox通道关联.Location = new System.Drawing.Point(712, 90);
            this.groupBox通道关联.Name = "groupBox通道关联";
            this.groupBox通道关联.Size = new System.Drawing.Size(244, 130);
            this.groupBox通道关联.TabIndex = 2;
            // 
            // label通道1监控选择
            // 
            this.label通道1监控选择.Location = new System.Drawing.Point(14, 22);
            this.label通道1监控选择.Name = "label通道1监控选择";
            this.label通道1监控选择.Size = new System.Drawing.Size(200, 20);
            this.label通道1监控选择.TabIndex = 0;
            // 
            // combox_通道1关联选择
            // 
            this.combox_通道1关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_通道1关联选择.Location = new System.Drawing.Point(14, 44);
            this.combox_通道1关联选择.Name = "combox_通道1关联选择";
            this.combox_通道1关联选择.Size = new System.Drawing.Size(220, 20);
            this.combox_通道1关联选择.TabIndex = 1;
            // 
            // label通道2监控选择
            // 
            this.label通道2监控选择.Location = new System.Drawing.Point(14, 74);
            this.label通道2监控选择.Name = "label通道2监控选择";
            this.label通道2监控选择.Size = new System.Drawing.Size(200, 20);
            this.label通道2监控选择.TabIndex = 2;
            // 
            // combox_通道2关联选择
            // 
            this.combox_通道2关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_通道2关联选择.Location = new System.Drawing.Point(14, 96);
            this.combox_通道2关联选择.Name = "combox_通道2关联选择";
            this.combox_通道2关联选择.Size = new System.Drawing.Size(220, 20);
            this.combox_通道2关联选择.TabIndex = 3;
            // 
            // groupBox绘图线条选择
            // 
            this.groupBox绘图线条选择.Controls.Add(this.radioButton绘图线条选择S曲线);
            this.groupBox绘图线条选择.Controls.Add(this.radioButton绘图线条选择L折线);
            this.groupBox绘图线条选择.Location = new System.Drawing.Point(712, 226);
            this.groupBox绘图线条选择.Name = "groupBox绘图线条选择";
            this.groupBox绘图线条选择.Size = new System.Drawing.Size(244, 60);
            this.groupBox绘图线条选择.TabIndex = 3;
            // 
            // radioButton绘图线条选择L折线
            // 
            this.radioButton绘图线条选择L折线.Location = new System.Drawing.Point(14, 24);
            this.radioButton绘图线条选择L折线.Name = "radioButton绘图线条选择L折线";
            this.radioButton绘图线条选择L折线.Size = new System.Drawing.Size(100, 24);
            this.radioButton绘图线条选择L折线.TabIndex = 0;
            this.radioButton绘图线条选择L折线.CheckedChanged += new System.EventHandler(this.radioButton绘图线条选择_CheckedChanged);
            // 
            // radioButton绘图线条选择S曲线
            // 
            this.radioButton绘图线条选择S曲线.Location = new System.Drawing.Point(124, 24);
            this.radioButton绘图线条选择S曲线.Name = "radioButton绘图线条选择S曲线";
            this.radioButton绘图线条选择S曲线.Size = new System.Drawing.Size(100, 24);
            this.radioButton绘图线条选择S曲线.TabIndex = 1;
            this.radioButton绘图线条选择S曲线.CheckedChanged += new System.EventHandler(this.radioButton绘图线条选择_CheckedChanged);
            // 
            // groupBox手动XY坐标范围
            // 
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Ymax);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Ymin);
            this.groupBox手动XY坐标范围.Controls.Add(this.labelY轴纵坐标);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Xmax);
            this.groupBox手动XY坐标范围.Controls.Add(this.text_XY坐标手动设置Xmin);
            this.groupBox手动XY坐标范围.Controls.Add(this.labelX轴横坐标);
            this.groupBox手动XY坐标范围.Location = new System.Drawing.Point(712, 292);
            this.groupBox手动XY坐标范围.Name = "groupBox手动XY坐标范围";
            this.groupBox手动XY坐标范围.Size = new System.Drawing.Size(244, 130);
            this.groupBox手动XY坐标范围.TabIndex = 4;
            // 
            // labelX轴横坐标
            // 
            this.labelX轴横坐标.Location = new System.Drawing.Point(14, 22);
            this.labelX轴横坐标.Name = "labelX轴横坐标";
            this.labelX轴横坐标.Size = new System.Drawing.Size(200, 20);
            this.labelX轴横坐标.TabIndex = 0;
            // 
            // text_XY坐标手动设置Xmin
            // 
            this.text_XY坐标手动设置Xmin.Location = new System.Drawing.Point(14, 44);
            this.text_XY坐标手动设置Xmin.Name = "text_XY坐标手动设置Xmin";
            this.text_XY坐标手动设置Xmin.Size = new System.Drawing.Size(100, 20);
            this.text_XY坐标手动设置Xmin.TabIndex = 1;
            // 
            // text_XY坐标手动设置Xmax
            // 
            this.text_XY坐标手动设置Xmax.Location = new System.Drawing.Point(124, 44);
            this.text_XY坐标手动设置Xmax.Name = "text_XY坐标手动设置Xmax";
            this.text_XY坐标手动设置Xmax.Size = new System.Drawing.Size(100, 20);
            this.text_XY坐标手动设置Xmax.TabIndex = 2;
            // 
            // labelY轴纵坐标
            // 
            this.labelY轴纵坐标.Location = new System.Drawing.Point(14, 74);
            this.labelY轴纵坐标.Name = "labelY轴纵坐标";
            this.labelY轴纵坐标.Size = new System.Drawing.Size(200, 20);
            this.labelY轴纵坐标.TabIndex = 3;
            // 
            // text_XY坐标手动设置Ymin
            // 
            this.text_XY坐标手动设置Ymin.Location = new System.Drawing.Point(14, 96);
            this.text_XY坐标手动设置Ymin.Name = "text_XY坐标手动设置Ymin";
            this.text_XY坐标手动设置Ymin.Size = new System.Drawing.Size(100, 20);
            this.text_XY坐标手动设置Ymin.TabIndex = 4;
            // 
            // text_XY坐标手动设置Ymax
            // 
            this.text_XY坐标手动设置Ymax.Location = new System.Drawing.Point(124, 96);
            this.text_XY坐标手动设置Ymax.Name = "text_XY坐标手动设置Ymax";
            this.text_XY坐标手动设置Ymax.Size = new System.Drawing.Size(100, 20);
            this.text_XY坐标手动设置Ymax.TabIndex = 5;
            // 
            // groupBoxXY坐标显示选择
            // 
            this.groupBoxXY坐标显示选择.Controls.Add(this.radioButtonXY坐标显示选择自动适应);
            this.groupBoxXY坐标显示选择.Controls.Add(this.radioButtonXY坐标显示选择手动设置);
            this.groupBoxXY坐标显示选择.Location = new System.Drawing.Point(712, 428);
            this.groupBoxXY坐标显示选择.Name = "groupBoxXY坐标显示选择";
            this.groupBoxXY坐标显示选择.Size = new System.Drawing.Size(244, 80);
            this.groupBoxXY坐标显示选择.TabIndex = 5;
            // 
            // radioButtonXY坐标显示选择手动设置
            // 
            this.radioButtonXY坐标显示选择手动设置.Location = new System.Drawing.Point(14, 22);
            this.radioButtonXY坐标显示选择手动设置.Name = "radioButtonXY坐标显示选择手动设置";
            this.radioButtonXY坐标显示选择手动设置.Size = new System.Drawing.Size(220, 24);
            this.radioButtonXY坐标显示选择手动设置.TabIndex = 0;
            // 
            // radioButtonXY坐标显示选择自动适应
            // 
            this.radioButtonXY坐标显示选择自动适应.Location = new System.Drawing.Point(14, 50);
            this.radioButtonXY坐标显示选择自动适应.Name = "radioButtonXY坐标显示选择自动适应";
            this.radioButtonXY坐标显示选择自动适应.Size = new System.Drawing.Size(220, 24);
            this.radioButtonXY坐标显示选择自动适应.TabIndex = 1;
            // 
            // groupBox操作按钮
            // 
            this.groupBox操作按钮.Controls.Add(this.button示波器刷新);
            this.groupBox操作按钮.Controls.Add(this.button示波器停止);
            this.groupBox操作按钮.Controls.Add(this.button示波器启动);
            this.groupBox操作按钮.Location = new System.Drawing.Point(712, 514);
            this.groupBox操作按钮.Name = "groupBox操作按钮";
            this.groupBox操作按钮.Size = new System.Drawing.Size(244, 160);
            this.groupBox操作按钮.TabIndex = 6;
            // 
            // button示波器启动
            // 
            this.button示波器启动.Location = new System.Drawing.Point(14, 24);
            this.button示波器启动.Name = "button示波器启动";
            this.button示波器启动.Size = new System.Drawing.Size(216, 36);
            this.button示波器启动.TabIndex = 0;
            this.button示波器启动.Click += new System.EventHandler(this.button示波器启动_Click);
            // 
            // button示波器停止
            // 
            this.button示波器停止.Location = new System.Drawing.Point(14, 68);
            this.button示波器停止.Name = "button示波器停止";
            this.button示波器停止.Size = new System.Drawing.Size(216, 36);
            this.button示波器停止.TabIndex = 1;
            this.button示波器停止.Click += new System.EventHandler(this.button示波器停止_Click);
            // 
            // button示波器刷新
            // 
            this.button示波器刷新.Location = new System.Drawing.Point(14, 112);
            this.button示波器刷新.Name = "button示波器刷新";
            this.button示波器刷新.Size = new System.Drawing.Size(216, 36);
            this.button示波器刷新.TabIndex = 2;
            this.button示波器刷新.Click += new System.EventHandler(this.button示波器刷新_Click);
            // 
            // pictureBox_canopen
            // 
            this.pictureBox_canopen.Location = new System.Drawing.Point(4, 4);
            this.pictureBox_canopen.Name = "pictureBox_canopen";
            this.pictureBox_canopen.Size = new System.Drawing.Size(120, 60);
            this.pictureBox_canopen.TabIndex = 0;
            // 
            // comboBox_选择的PDO通道
            // 
            this.comboBox_选择的PDO通道.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_选择的PDO通道.Items.AddRange(new object[] {
            "PDO1",
            "PDO2",
            "PDO3",
            "PDO4"});
            this.comboBox_选择的PDO通道.Location = new System.Drawing.Point(140, 20);
            this.comboBox_选择的PDO通道.Name = "comboBox_选择的PDO通道";
            this.comboBox_选择的PDO通道.Size = new System.Drawing.Size(120, 20);
            this.comboBox_选择的PDO通道.TabIndex = 1;
            this.comboBox_选择的PDO通道.SelectedIndexChanged += new System.EventHandler(this.comboBox_选择的PDO通道_SelectedIndexChanged);
            // 
            // radioButton_10进制显示
            // 
            this.radioButton_10进制显示.Text = "10进制显示";
            this.radioButton_10进制显示.Checked = true;
            this.radioButton_10进制显示.Location = new System.Drawing.Point(280, 20);
            this.radioButton_10进制显示.Name = "radioButton_10进制显示";
            this.radioButton_10进制显示.Size = new System.Drawing.Size(100, 24);
            this.radioButton_10进制显示.TabIndex = 2;
            // 
            // radioButton_16进制显示
            // 
            this.radioButton_16进制显示.Text = "16进制显示";
            this.radioButton_16进制显示.Location = new System.Drawing.Point(390, 20);
            this.radioButton_16进制显示.Name = "radioButton_16进制显示";
            this.radioButton_16进制显示.Size = new System.Drawing.Size(100, 24);
            this.radioButton_16进制显示.TabIndex = 3;
            // 
            // dataGridView_301
            // 
            this.dataGridView_301.AllowUserToAddRows = false;
            this.dataGridView_301.AllowUserToDeleteRows = false;
            this.dataGridView_301.RowHeadersVisible = false;
            this.dataGridView_301.Location = new System.Drawing.Point(4, 70);
            this.dataGridView_301.Name = "dataGridView_301";
            this.dataGridView_301.Size = new System.Drawing.Size(640, 200);
            this.dataGridView_301.TabIndex = 4;
            // 
            // dataGridView_pdo
            // 
            this.dataGridView_pdo.AllowUserToAddRows = false;
            this.dataGridView_pdo.AllowUserToDeleteRows = false;
            this.dataGridView_pdo.RowHeadersVisible = false;
            this.dataGridView_pdo.Location = new System.Drawing.Point(4, 280);
            this.dataGridView_pdo.Name = "dataGridView_pdo";
            this.dataGridView_pdo.Size = new System.Drawing.Size(640, 200);
            this.dataGridView_pdo.TabIndex = 5;
            // 
            // dataGridView_402
            // 
            this.dataGridView_402.AllowUserToAddRows = false;
            this.dataGridView_402.AllowUserToDeleteRows = false;
            this.dataGridView_402.RowHeadersVisible = false;
            this.dataGridView_402.Location = new System.Drawing.Point(4, 490);
            this.dataGridView_402.Name = "dataGridView_402";
            this.dataGridView_402.Size = new System.Drawing.Size(640, 200);
            this.dataGridView_402.TabIndex = 6;
            // 
            // panel_canopen
            // 
            this.panel_canopen.Controls.Add(this.label_CIA402最近1次命令);
            this.panel_canopen.Controls.Add(this.label_CIA402当前状态);
            this.panel_canopen.Controls.Add(this.label_CIA402当前模式);
            this.panel_canopen.Controls.Add(this.label_MNT网络状态);
            this.panel_canopen.Controls.Add(this.label_TPDO总长度);
            this.panel_canopen.Controls.Add(this.label_RPDO总长度);
            this.panel_canopen.Controls.Add(this.label_故障);
            this.panel_canopen.Controls.Add(this.label_故障停机);
            this.panel_canopen.Controls.Add(this.label_快速停机);
            this.panel_canopen.Controls.Add(this.label_伺服运行);
            this.panel_canopen.Controls.Add(this.label_等待打开使能);
            this.panel_canopen.Controls.Add(this.label_伺服准备好);
            this.panel_canopen.Controls.Add(this.label_伺服无故障);
            this.panel_canopen.Controls.Add(this.label_初始化);
            this.panel_canopen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_canopen.Location = new System.Drawing.Point(652, 70);
            this.panel_canopen.Name = "panel_canopen";
            this.panel_canopen.Size = new System.Drawing.Size(300, 620);
            this.panel_canopen.TabIndex = 7;
            // 
            // label_初始化
            // 
            this.label_初始化.Text = "初始化";
            this.label_初始化.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_初始化.Location = new System.Drawing.Point(6, 6);
            this.label_初始化.Name = "label_初始化";
            this.label_初始化.Size = new System.Drawing.Size(286, 24);
            this.label_初始化.TabIndex = 0;
            // 
            // label_伺服无故障
            // 
            this.label_伺服无故障.Text = "伺服无故障";
            this.label_伺服无故障.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_伺服无故障.Location = new System.Drawing.Point(6, 34);
            this.label_伺服无故障.Name = "label_伺服无故障";
            this.label_伺服无故障.Size = new System.Drawing.Size(286, 24);
            this.label_伺服无故障.TabIndex = 1;
            // 
            // label_伺服准备好
            // 
            this.label_伺服准备好.Text = "伺服准备好";
            this.label_伺服准备好.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_伺服准备好.Location = new System.Drawing.Point(6, 62);
            this.label_伺服准备好.Name = "label_伺服准备好";
            this.label_伺服准备好.Size = new System.Drawing.Size(286, 24);
            this.label_伺服准备好.TabIndex = 2;
            // 
            // label_等待打开使能
            // 
            this.label_等待打开使能.Text = "等待打开使能";
            this.label_等待打开使能.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_等待打开使能.Location = new System.Drawing.Point(6, 90);
            this.label_等待打开使能.Name = "label_等待打开使能";
            this.label_等待打开使能.Size = new System.Drawing.Size(286, 24);
            this.label_等待打开使能.TabIndex = 3;
            // 
            // label_伺服运行
            // 
            this.label_伺服运行.Text = "伺服运行";
            this.label_伺服运行.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_伺服运行.Location = new System.Drawing.Point(6, 118);
            this.label_伺服运行.Name = "label_伺服运行";
            this.label_伺服运行.Size = new System.Drawing.Size(286, 24);
            this.label_伺服运行.TabIndex = 4;
            // 
            // label_快速停机
            // 
            this.label_快速停机.Text = "快速停机";
            this.label_快速停机.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_快速停机.Location = new System.Drawing.Point(6, 146);
            this.label_快速停机.Name = "label_快速停机";
            this.label_快速停机.Size = new System.Drawing.Size(286, 24);
            this.label_快速停机.TabIndex = 5;
            // 
            // label_故障停机
            // 
            this.label_故障停机.Text = "故障停机";
            this.label_故障停机.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_故障停机.Location = new System.Drawing.Point(6, 174);
            this.label_故障停机.Name = "label_故障停机";
            this.label_故障停机.Size = new System.Drawing.Size(286, 24);
            this.label_故障停机.TabIndex = 6;
            // 
            // label_故障
            // 
            this.label_故障.Text = "故障";
            this.label_故障.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_故障.Location = new System.Drawing.Point(6, 202);
            this.label_故障.Name = "label_故障";
            this.label_故障.Size = new System.Drawing.Size(286, 24);
            this.label_故障.TabIndex = 7;
            // 
            // label_RPDO总长度
            // 
            this.label_RPDO总长度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_RPDO总长度.Location = new System.Drawing.Point(6, 230);
            this.label_RPDO总长度.Name = "label_RPDO总长度";
            this.label_RPDO总长度.Size = new System.Drawing.Size(286, 24);
            this.label_RPDO总长度.TabIndex = 8;
            // 
            // label_TPDO总长度
            // 
            this.label_TPDO总长度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_TPDO总长度.Location = new System.Drawing.Point(6, 258);
            this.label_TPDO总长度.Name = "label_TPDO总长度";
            this.label_TPDO总长度.Size = new System.Drawing.Size(286, 24);
            this.label_TPDO总长度.TabIndex = 9;
            // 
            // label_MNT网络状态
            // 
            this.label_MNT网络状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_MNT网络状态.Location = new System.Drawing.Point(6, 286);
            this.label_MNT网络状态.Name = "label_MNT网络状态";
            this.label_MNT网络状态.Size = new System.Drawing.Size(286, 24);
            this.label_MNT网络状态.TabIndex = 10;
            // 
            // label_CIA402当前模式
            // 
            this.label_CIA402当前模式.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_CIA402当前模式.Location = new System.Drawing.Point(6, 314);
            this.label_CIA402当前模式.Name = "label_CIA402当前模式";
            this.label_CIA402当前模式.Size = new System.Drawing.Size(286, 24);
            this.label_CIA402当前模式.TabIndex = 11;
            // 
            // label_CIA402当前状态
            // 
            this.label_CIA402当前状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_CIA402当前状态.Location = new System.Drawing.Point(6, 342);
            this.label_CIA402当前状态.Name = "label_CIA402当前状态";
            this.label_CIA402当前状态.Size = new System.Drawing.Size(286, 24);
            this.label_CIA402当前状态.TabIndex = 12;
            // 
            // label_CIA402最近1次命令
            // 
            this.label_CIA402最近1次命令.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_CIA402最近1次命令.Location = new System.Drawing.Point(6, 370);
            this.label_CIA402最近1次命令.Name = "label_CIA402最近1次命令";
            this.label_CIA402最近1次命令.Size = new System.Drawing.Size(286, 24);
            this.label_CIA402最近1次命令.TabIndex = 13;
            // 
            // label_观道快速运行操作
            // 
            this.label_观道快速运行操作.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label_观道快速运行操作.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_观道快速运行操作.Location = new System.Drawing.Point(20, 20);
            this.label_观道快速运行操作.Name = "label_观道快速运行操作";
            this.label_观道快速运行操作.Size = new System.Drawing.Size(300, 24);
            this.label_观道快速运行操作.TabIndex = 0;
            // 
            // button电机使能ON
            // 
            this.button电机使能ON.Location = new System.Drawing.Point(20, 54);
            this.button电机使能ON.Name = "button电机使能ON";
            this.button电机使能ON.Size = new System.Drawing.Size(140, 40);
            this.button电机使能ON.TabIndex = 1;
            // 
            // button电机使能OFF
            // 
            this.button电机使能OFF.Location = new System.Drawing.Point(170, 54);
            this.button电机使能OFF.Name = "button电机使能OFF";
            this.button电机使能OFF.Size = new System.Drawing.Size(140, 40);
            this.button电机使能OFF.TabIndex = 2;
            // 
            // button电机标零
            // 
            this.button电机标零.Location = new System.Drawing.Point(320, 54);
            this.button电机标零.Name = "button电机标零";
            this.button电机标零.Size = new System.Drawing.Size(140, 40);
            this.button电机标零.TabIndex = 3;
            // 
            // button电机回零
            // 
            this.button电机回零.Location = new System.Drawing.Point(470, 54);
            this.button电机回零.Name = "button电机回零";
            this.button电机回零.Size = new System.Drawing.Size(140, 40);
            this.button电机回零.TabIndex = 4;
            // 
            // label电机使能状态
            // 
            this.label电机使能状态.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label电机使能状态.Location = new System.Drawing.Point(20, 104);
            this.label电机使能状态.Name = "label电机使能状态";
            this.label电机使能状态.Size = new System.Drawing.Size(280, 24);
            this.label电机使能状态.TabIndex = 5;
            // 
            // label电机当前位置
            // 
            this.label电机当前位置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label电机当前位置.Location = new System.Drawing.Point(310, 104);
            this.label电机当前位置.Name = "label电机当前位置";
            this.label电机当前位置.Size = new System.Drawing.Size(280, 24);
            this.label电机当前位置.TabIndex = 6;
            // 
            // label_观道快速参数设置
            // 
            this.label_观道快速参数设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label_观道快速参数设置.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_观道快速参数设置.Location = new System.Drawing.Point(20, 150);
            this.label_观道快速参数设置.Name = "label_观道快速参数设置";
            this.label_观道快速参数设置.Size = new System.Drawing.Size(300, 24);
            this.label_观道快速参数设置.TabIndex = 7;
            // 
            // buttonCSV文件参数导入
            // 
            this.buttonCSV文件参数导入.Location = new System.Drawing.Point(20, 184);
            this.buttonCSV文件参数导入.Name = "buttonCSV文件参数导入";
            this.buttonCSV文件参数导入.Size = new System.Drawing.Size(160, 40);
            this.buttonCSV文件参数导入.TabIndex = 8;
            // 
            // button下载导入的参数
            // 
            this.button下载导入的参数.Location = new System.Drawing.Point(190, 184);
            this.button下载导入的参数.Name = "button下载导入的参数";
            this.button下载导入的参数.Size = new System.Drawing.Size(160, 40);
            this.button下载导入的参数.TabIndex = 9;
            // 
            // button永久保存参数
            // 
            this.button永久保存参数.Location = new System.Drawing.Point(360, 184);
            this.button永久保存参数.Name = "button永久保存参数";
            this.button永久保存参数.Size = new System.Drawing.Size(160, 40);
            this.button永久保存参数.TabIndex = 10;
            // 
            // button恢复用户参数
            // 
            this.button恢复用户参数.Location = new System.Drawing.Point(530, 184);
            this.button恢复用户参数.Name = "button恢复用户参数";
            this.button恢复用户参数.Size = new System.Drawing.Size(160, 40);
            this.button恢复用户参数.TabIndex = 11;
            // 
            // label_海康当前控制模式
            // 
            this.label_海康当前控制模式.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_海康当前控制模式.Location = new System.Drawing.Point(20, 20);
            this.label_海康当前控制模式.Name = "label_海康当前控制模式";
            this.label_海康当前控制模式.Size = new System.Drawing.Size(280, 24);
            this.label_海康当前控制模式.TabIndex = 0;
            // 
            // label_海康当前速度反馈
            // 
            this.label_海康当前速度反馈.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_海康当前速度反馈.Location = new System.Drawing.Point(20, 54);
            this.label_海康当前速度反馈.Name = "label_海康当前速度反馈";
            this.label_海康当前速度反馈.Size = new System.Drawing.Size(280, 24);
            this.label_海康当前速度反馈.TabIndex = 1;
            // 
            // 报警码
            // 
            this.报警码.HeaderText = "报警码";
            this.报警码.Name = "报警码";
            this.报警码.Width = 60;
            // 
            // 类型
            // 
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            this.类型.Width = 60;
            // 
            // 故障名称
            // 
            this.故障名称.HeaderText = "故障名称";
            this.故障名称.Name = "故障名称";
            this.故障名称.Width = 100;
            // 
            // 能否复位
            // 
            this.能否复位.HeaderText = "能否复位";
            this.能否复位.Name = "能否复位";
            this.能否复位.Width = 68;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menu_fun);
            this.MainMenuStrip = this.menu_fun;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menu_fun.ResumeLayout(false);
            this.menu_fun.PerformLayout();
            this.menu右击菜单.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pdo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_402)).EndInit();
            this.panel_canopen.ResumeLayout(false);
            this.panel_canopen.PerformLayout();
            this.groupBox操作按钮.ResumeLayout(false);
            this.groupBoxXY坐标显示选择.ResumeLayout(false);
            this.groupBoxXY坐标显示选择.PerformLayout();
            this.groupBox手动XY坐标范围.ResumeLayout(false);
            this.groupBox手动XY坐标范围.PerformLayout();
            this.groupBox绘图线条选择.ResumeLayout(false);
            this.groupBox绘图线条选择.PerformLayout();
            this.groupBox通道关联.ResumeLayout(false);
            this.groupBox通道关联.PerformLayout();
            this.groupBox绘图开关.ResumeLayout(false);
            this.groupBox绘图开关.PerformLayout();
            this.groupBox报文显示区.ResumeLayout(false);
            this.groupBox报文显示区.PerformLayout();
            this.groupBox通讯扫描设置.ResumeLayout(false);
            this.groupBox通讯扫描设置.PerformLayout();
            this.groupBox产品选择.ResumeLayout(false);
            this.groupBox产品选择.PerformLayout();
            this.groupBox通讯连接设置.ResumeLayout(false);
            this.groupBox通讯连接设置.PerformLayout();
            this.tab海康专用窗口.ResumeLayout(false);
            this.tab海康专用窗口.PerformLayout();
            this.tab观道专用窗口.ResumeLayout(false);
            this.tab观道专用窗口.PerformLayout();
            this.tabCanOpen监视窗口.ResumeLayout(false);
            this.tabCanOpen监视窗口.PerformLayout();
            this.tab示波器设置窗口.ResumeLayout(false);
            this.tab通讯设置窗口.ResumeLayout(false);
            this.tab参数设置窗口.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
