/*
 * Sets up and later switches the look and enabled state of the main window's controls. Static
 * methods reach into the shared Form1.F1 and Form3.F3 instances and write captions from Form5's
 * text tables, along with column widths, fonts, read-only flags and placeholder text.
 * control_show_Init runs the one-time setup in a fixed order that ends in the off-line state; the
 * three com_*_state methods later switch between on-line, off-line and broadcast states, each also
 * storing a mode name in Form1.modeName. Two parameter-grid methods overwrite range or unit cells
 * for rows found by position through Sqlcode.dgvAllParamName_Id. Resizing works in two passes:
 * setTag records each control's original geometry and font size in its Tag, then setControls and
 * form1_Resize rebuild sizes from those originals and from the base constants, multiplied by
 * horizontal and vertical ratios.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;


namespace 低压伺服调试软件
{
    /// <summary>
    /// Holds no instance state: every member is static and acts on the shared form instances. Calls
    /// therefore assume Form1.F1, and Form3.F3 for the download grid, already exist with their
    /// designer controls.
    /// </summary>
    public class ControlZoom
    {

        /// <summary>
        /// These start at 0 until a caller assigns them. The scaling methods here take their ratios
        /// as parameters rather than reading these fields.
        /// </summary>
        public static float mainFormX;
        public static float mainFormY;
 

        #region //F1界面控件宽度初始化，高度初始化等属性设置

        #region //图层初始显示foreColor等属性设置函数组

        #region //初始化参数选择显示栏的各部分显示范围


        //定义参数表格数据栏新的ColumnHeadersHeight
        const int dgv1ColumnHeadersHeight = 38;

        //定义参数表格数据栏各列的宽度和字号
        const int dgv1Columns状态Width = 53;
        /// <summary>
        /// Base pixel widths for the parameter grid columns at scale 1.
        /// f1_param_tabel_dgv_show_Init applies them as they are, and form1_Resize multiplies them
        /// by newx and truncates. For example, 90 × 1.25 = 112.5 becomes 112 for the 功能编号 column.
        /// </summary>
        const int dgv1Columns功能编号Width = 90;
        const int dgv1Columns描述Width = 205;
        const int dgv1Columns设置值Width = 220;
        const int dgv1Columns当前值Width = 110;
        const int dgv1Columns出厂值Width = 110;
        const int dgv1Columns最小值Width = 110;
        const int dgv1Columns最大值Width = 110;
        const int dgv1Columns单位Width = 100;
        const int dgv1Columns修改方式Width = 100;
        const int dgv1Columns生效方式Width = 100;
        const int dgv1Columns数据类型Width = 100;
        const int dgv1Columns适用模式Width = 100;
        /// <summary>
        /// This is the base font size for the grids. form1_Resize scales it by newy.
        /// </summary>
        const int fontSize = 9;


        #region //初始化1级菜单栏显示区域和组件设置函数组


        #endregion

        #region //初始化2级参数选择相关树形控件设置函数组

        //定义参数选择树形控件节点显示高度
        const int trv参数选择ItemHeight = 36;

        //定义产品选择树形控件节点显示高度
        const int trv产品选择ItemHeight = 55;


        #endregion

        #region //初始化3级故障报警相关控件设置函数组

 
        #endregion


        #region //初始化5级扩展栏canopen监控相关控件


        //定义canopen显示栏的描述与索引子索引当前值宽度
        const int canopen描述Width = 160;
        /// <summary>
        /// Shared by the three CANopen grids: one index/sub-index width, and one current-value
        /// width used for both the decimal and the hexadecimal column. form1_Resize scales the
        /// description and index widths from these, but sizes the current-value columns from
        /// dgv1Columns当前值Width instead.
        /// </summary>
        const int canopen索引_子索引Width =140;
        const int canopen当前值Width = 130;

        #endregion









        /// <summary>
        /// One-time setup, and the order matters. The parameter grid is configured first, so the
        /// off-line call that closes f1_fixed_control_show_Init finds its columns ready. Tab pages
        /// are removed before the tab captions are written; removed pages still exist as objects
        /// held by Form1.F1, so f1_tab4_control_show_Init can caption one without failing.
        /// </summary>
        public static void control_show_Init()
        {
            f1_param_tabel_dgv_show_Init();//设置参数表格数据栏的所有内容   
            // Adds the single row to dataGridView2 that form1_Resize later indexes as Rows[0], so
            // a resize before this call would find no row there. This step also ends in the
            // off-line state, so the window starts with editing locked.
            f1_fixed_control_show_Init();  //设置参数表格数据栏的固定控件内容   
            f1_tab1_control_show_Init();   //设置tbap1参数修改数据窗口的固定控件内容    
            f1_tab2_control_show_Init();   //设置tbap2通讯设置数据窗口的固定控件内容    
            f1_tab3_control_show_Init();   //设置tbap3示波器数据窗口的固定控件内容   
            f1_tab4_control_show_Init();   //设置tbap4观道定制窗口的固定控件内容 
            f1_tab5_control_show_Init();   //设置tbap5canopen 故障窗口的固定控件内容

            // Works on Form3.F3, so that form's instance must exist even though nothing else in
            // this sequence touches it.
            f3_down_tabel_dgv_show_Init();//设置下载界面f3参数表格数据栏的所有内容  

        }

        #region //各个组件的初始显示值函数定义组


        /// <summary>
        /// Prepares dataGridView1 with base-size fonts, a hidden ID column, a fixed header height
        /// and fixed widths, centered text for five attribute columns, and editing and sorting
        /// turned off for every column. Columns are addressed through Form5.Param_TB_Column_Name
        /// keys, so each key must match a column of the grid or the assignment fails.
        /// </summary>
        public static void f1_param_tabel_dgv_show_Init() //设置参数表格数据栏的字体、列宽和属性
        {          

            //***********设置参数表格数据栏的参数字体大小**************

            Form1.F1.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize);
            Form1.F1.dataGridView1.RowsDefaultCellStyle.Font = new Font("宋体", fontSize);

            //***********设置参数表格数据栏的固定标题和宽度**************

            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.ID].Visible = false;       
            // The header height is 38 pixels at start; form1_Resize rescales fonts and widths of
            // this grid but never this height.
            Form1.F1.dataGridView1.ColumnHeadersHeight = dgv1ColumnHeadersHeight;              //设置表头高度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.状态].Width = dgv1Columns状态Width;          //设置状态列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.功能编号].Width = dgv1Columns功能编号Width;       //设置功能编号列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.描述].Width = dgv1Columns描述Width;           //设置描述列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].Width = dgv1Columns设置值Width;         //设置设置值列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.当前值].Width = dgv1Columns当前值Width;         //设置当前值列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.出厂值].Width = dgv1Columns出厂值Width;         //设置出厂值列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.最小值].Width = dgv1Columns最小值Width;         //设置最小值列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.最大值].Width = dgv1Columns最大值Width;         //设置最大值列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.单位].Width = dgv1Columns单位Width;           //设置单位列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.修改方式].Width = dgv1Columns修改方式Width;       //设置修改方式列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.生效方式].Width = dgv1Columns生效方式Width;       //设置生效方式列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.数据类型].Width = dgv1Columns数据类型Width;       //设置数据类型列的宽度
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.适用模式].Width = dgv1Columns适用模式Width;       //设置适用模式列的宽度


            // Only the 状态 column is locked against user resizing; the other columns keep their
            // default resize behavior.
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.状态].Resizable = DataGridViewTriState.False;         //状态这列不允许变化宽度      
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.单位].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;       //单位设置文本居中显示
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.修改方式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;      //修改方式单位设置文本居中显示
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.生效方式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;      //生效方式修改文本居中显示
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;      //数据类型修改文本居中显示
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.适用模式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;      //适用模式修改文本居中显示

            //设置dataGridView1的所有列都为只读，并且所有列都设置不可排序
            for (int i = 0; i < Form1.F1.dataGridView1.Columns.Count; i++)
            {
                // Read-only is set at column level for every column. Editing of individual 设置值
                // cells is reopened per cell by the on-line and broadcast methods and closed again
                // per cell by the off-line method.
                Form1.F1.dataGridView1.Columns[i].ReadOnly = true;
                // With sorting off, clicking a header never reorders rows.
                // hi_speed_motor_greater6000rpm_show_Init and hv380Vdrive_param_unit_show_Init
                // match grid rows to Sqlcode.dgvAllParamName_Id by position and depend on that
                // order.
                Form1.F1.dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;



           

        }

        /// <summary>
        /// Writes the window title, strips version-specific tab pages, picks the logo, fills menu,
        /// label and button captions from Form5.F1_Fixed_Con_Text, prepares the alarm grid and
        /// masks password input. It finishes by entering the off-line state.
        /// </summary>
        public static void f1_fixed_control_show_Init()//设置参数表格数据栏的固定控件内容
        {
            //***********设置软件主界面的的显示内容**************

            Form1.F1.Text = Form5.Show_Text.AIMtor调试软件版本 + ":" + Export.version_info.Vxxx;

            //***********根据检索到的信息，有针对性的移除不必要的试图界面*******

            if (Export.version_info.type != "talrenix")
            {
                // This page stays only when Export.version_info.type equals the string tested
                // above; for any other type, null included, it leaves the TabControl. The page
                // object is still referenced by Form1.F1, so later code can set its properties.
                Form1.F1.tabControl1.TabPages.Remove(Form1.F1.tab观道专用窗口);
            }

            if (Export.version_info.type != "prinevio")
            {
                // The second optional page follows the same rule with its own type string. At most
                // one of the two pages can remain, because one type value cannot equal both
                // strings.
                Form1.F1.tabControl1.TabPages.Remove(Form1.F1.tab海康专用窗口);
            }

            //***********显示界面上的厂商picture**************
            if (Export.version_info.type == "alnelix")
            {
                // The logo box is shown for only two type values, using image 0 or image 1 of
                // imageList2. For every other type its visibility stays as the designer set it.
                // imageList2 must hold at least as many images as the index used.
                Form1.F1.pictureBox四横.Visible = true;
                Form1.F1.pictureBox四横.Image = Form1.F1.imageList2.Images[0];
            }

            if (Export.version_info.type == "中性")
            {
                Form1.F1.pictureBox四横.Visible = true;
                Form1.F1.pictureBox四横.Image = Form1.F1.imageList2.Images[1];
            }

            //***********设置右键菜单的显示文本**************
            Form1.F1.menu下载勾选项.Text = Form5.F1_Fixed_Con_Text.下载勾选项;
            Form1.F1.menu永久保存参数.Text = Form5.F1_Fixed_Con_Text.永久保存参数;
            Form1.F1.menu内部复位操作.Text = Form5.F1_Fixed_Con_Text.内部复位操作;
            Form1.F1.menu内部紧急停机.Text = Form5.F1_Fixed_Con_Text.内部紧急停机;
            Form1.F1.menu内部使能控制.Text = Form5.F1_Fixed_Con_Text.内部使能控制;
            Form1.F1.menu用户参数文件.Text = Form5.F1_Fixed_Con_Text.用户参数文件;
            Form1.F1.menu厂家权限登录.Text = Form5.F1_Fixed_Con_Text.厂家权限登录;
            Form1.F1.menu帮助.Text = Form5.F1_Fixed_Con_Text.帮助;
            Form1.F1.menu故障报警复位.Text = Form5.F1_Fixed_Con_Text.故障报警复位;
            Form1.F1.menu清除故障记录.Text = Form5.F1_Fixed_Con_Text.清除故障记录;
            Form1.F1.menu软件重启复位.Text = Form5.F1_Fixed_Con_Text.软件重启复位;
            Form1.F1.menu用户参数恢复.Text = Form5.F1_Fixed_Con_Text.用户参数恢复;
            Form1.F1.menu全部参数恢复.Text = Form5.F1_Fixed_Con_Text.全部参数恢复;
            Form1.F1.menu注册参数恢复.Text = Form5.F1_Fixed_Con_Text.注册参数恢复;
            Form1.F1.menu用户参数恢复.Text = Form5.F1_Fixed_Con_Text.用户参数恢复;
            Form1.F1.menu生效内部急停.Text = Form5.F1_Fixed_Con_Text.生效内部急停;
            Form1.F1.menu解除内部急停.Text = Form5.F1_Fixed_Con_Text.解除内部急停;
            Form1.F1.menu生效内部使能.Text = Form5.F1_Fixed_Con_Text.生效内部使能;
            Form1.F1.menu解除内部使能.Text = Form5.F1_Fixed_Con_Text.解除内部使能;
            Form1.F1.menu用户参数表全盘导出csv文件.Text = Form5.F1_Fixed_Con_Text.将上位机参数表全盘生成CSV文件备份;
            Form1.F1.menu导入参数设置值列.Text = Form5.F1_Fixed_Con_Text.将CSV文件里设置值列导进软件设置值列;
            Form1.F1.menu导入参数当前值列.Text = Form5.F1_Fixed_Con_Text.将CSV文件里当前值列导进软件设置值列;
            Form1.F1.menu清空设置值列.Text = Form5.F1_Fixed_Con_Text.将当前软件里设置值列所有设置值清空;
            //***********设置界面上的其他组建的固定字体**************

            //设置左侧电机状态监控的内容
            Form1.F1.label电机状态监控.Text = Form5.F1_Fixed_Con_Text.电机状态监控;
            Form1.F1.label使能状态.Text =Form5.F1_Fixed_Con_Text.使能状态;
            Form1.F1.label当前位置P.Text =Form5.F1_Fixed_Con_Text.当前位置P;
            Form1.F1.label当前速度R.Text =Form5.F1_Fixed_Con_Text.当前速度R;
            Form1.F1.label当前电流A.Text = Form5.F1_Fixed_Con_Text.当前电流A;
            Form1.F1.label平均负载.Text = Form5.F1_Fixed_Con_Text.平均负载;
            Form1.F1.label母线电压V.Text = Form5.F1_Fixed_Con_Text.母线电压V;
            Form1.F1.label脉冲计数P.Text = Form5.F1_Fixed_Con_Text.脉冲计数P;

            //设置左侧输入端子监控与操作内容
            Form1.F1.label输入端子监控操作.Text =Form5.F1_Fixed_Con_Text.输入端子监控操作;         
            Form1.F1.labelDI1端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DI1端子已关联功能;
            Form1.F1.labelDI2端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DI2端子已关联功能;
            Form1.F1.labelDI3端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DI3端子已关联功能;
            Form1.F1.labelDI4端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DI4端子已关联功能;
            Form1.F1.labelDI5端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DI5端子已关联功能;

            // All ten invert buttons share the single 逻辑取反 caption, and all ten restore buttons
            // share 恢复默认. Changing one text entry therefore relabels every DI and DO row together.
            Form1.F1.buttonDI1取反按钮.Text =Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDI2取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDI3取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDI4取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDI5取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;

            Form1.F1.buttonDI1恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDI2恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDI3恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDI4恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDI5恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;


            //设置左侧输出端子监控与操作内容
            Form1.F1.label输出端子监控操作.Text =Form5.F1_Fixed_Con_Text.输出端子监控操作;
            Form1.F1.labelDO1端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DO1端子已关联功能;
            Form1.F1.labelDO2端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DO2端子已关联功能;
            Form1.F1.labelDO3端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DO3端子已关联功能;
            Form1.F1.labelDO4端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DO4端子已关联功能;
            Form1.F1.labelDO5端子已关联功能.Text = Form5.F1_Fixed_Con_Text.DO5端子已关联功能;

            Form1.F1.buttonDO1取反按钮.Text =Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDO2取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDO3取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDO4取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;
            Form1.F1.buttonDO5取反按钮.Text = Form5.F1_Fixed_Con_Text.逻辑取反;

            Form1.F1.buttonDO1恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDO2恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDO3恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDO4恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;
            Form1.F1.buttonDO5恢复按钮.Text = Form5.F1_Fixed_Con_Text.恢复默认;

            //设置左侧是否出现报警故障内容
            Form1.F1.label报警状态.Text = Form5.F1_Fixed_Con_Text.报警状态;


            Form1.F1.label宣传文本.Text = Form5.F1_Fixed_Con_Text.宣传文本;


            //***********设置一二级界面的的显示内容**************

            //初始化故障查询窗口的dataGridView

            Form1.F1.dataGridView2.Rows.Add();
            // The grid has exactly one row, added just above, which form1_Resize sizes as Rows[0].
            // Clearing the selection leaves that row unhighlighted, and disabling the grid keeps
            // the user from selecting or editing it.
            Form1.F1.dataGridView2.ClearSelection();
            Form1.F1.dataGridView2.Enabled = false;

            // Each column's Name and HeaderText come from the same Form5 entry, so code can
            // address the four columns by the displayed alarm header strings. The grid must
            // already have at least four columns.
            Form1.F1.dataGridView2.Columns[0].Name = Form5.Alm_DGV_Hd_Name.报警码;
            Form1.F1.dataGridView2.Columns[0].HeaderText = Form5.Alm_DGV_Hd_Name.报警码;
            Form1.F1.dataGridView2.Columns[1].Name = Form5.Alm_DGV_Hd_Name.类型;
            Form1.F1.dataGridView2.Columns[1].HeaderText = Form5.Alm_DGV_Hd_Name.类型;
            Form1.F1.dataGridView2.Columns[2].Name = Form5.Alm_DGV_Hd_Name.故障名称;
            Form1.F1.dataGridView2.Columns[2].HeaderText = Form5.Alm_DGV_Hd_Name.故障名称;
            Form1.F1.dataGridView2.Columns[3].Name = Form5.Alm_DGV_Hd_Name.能否复位;
            Form1.F1.dataGridView2.Columns[3].HeaderText = Form5.Alm_DGV_Hd_Name.能否复位;

            //设置厂机密码为星号
            Form1.F1.text密码输入.TextBox.PasswordChar = '*';        



            //***********通讯状态初始化设置**************

            com_off_line_state_control_show_Init("离线模式", Form5.Modbus_Stu_Text.通讯离线中_请连接通讯);

        }

        /// <summary>
        /// Captions the parameter tab and sets the parameter tree's node height to its base value
        /// of 36. ExpandAll runs first, so every node is open when the tree is first shown.
        /// </summary>
        public static void f1_tab1_control_show_Init() //设置参数修改窗口的显示内容
        {
            Form1.F1.tab参数设置窗口.Text = Form5.F1_Tab1_Con_Text.参数设置窗口;

            Form1.F1.treeView参数选择.ExpandAll();//设置通讯未连接状态下的参数选择树
            Form1.F1.treeView参数选择.ItemHeight = trv参数选择ItemHeight;
        }

        /// <summary>
        /// Only sets captions on the communication tab. The low/high labels of both the baud-rate
        /// and station ranges reuse the same 低 and 高 entries, and both group boxes share the 通讯设置参数
        /// caption.
        /// </summary>
        public static void f1_tab2_control_show_Init()//配置tab2页面的其他可以直接设置的字体内容 
        {


            //设置通讯设置参数的字体设置
            Form1.F1.tab通讯设置窗口.Text = Form5.F1_Tab2_Con_Text.通讯设置窗口;

            Form1.F1.button进入官网产品浏览.Text = Form5.F1_Tab2_Con_Text.进入官网浏览产品;

            Form1.F1.button通讯连接.Text = Form5.F1_Tab2_Con_Text.通讯连接;
            Form1.F1.button通讯断开.Text = Form5.F1_Tab2_Con_Text.通讯断开;

            Form1.F1.groupBox通讯连接设置.Text = Form5.F1_Tab2_Con_Text.通讯设置参数;
            Form1.F1.buttonCom扫描.Text = Form5.F1_Tab2_Con_Text.扫描串口;

            Form1.F1.label通讯波特率.Text = Form5.F1_Tab2_Con_Text.通讯波特率;
            Form1.F1.label通讯奇偶校验.Text = Form5.F1_Tab2_Con_Text.通讯奇偶校验;
            Form1.F1.label数据帧停止位.Text = Form5.F1_Tab2_Con_Text.数据帧停止位;
            Form1.F1.label连接站号地址.Text = Form5.F1_Tab2_Con_Text.连接站号地址;

            Form1.F1.button开始扫描.Text =Form5.F1_Tab2_Con_Text.开始扫描;
            Form1.F1.button停止扫描.Text = Form5.F1_Tab2_Con_Text.停止扫描;
            Form1.F1.groupBox通讯扫描设置.Text =Form5.F1_Tab2_Con_Text.通讯设置参数;
            Form1.F1.label波特率扫描范围.Text = Form5.F1_Tab2_Con_Text.波特率扫描范围;
            Form1.F1.label站号扫描范围.Text =Form5.F1_Tab2_Con_Text.站号扫描范围;
            Form1.F1.label波特率低.Text = Form5.F1_Tab2_Con_Text.低;
            Form1.F1.label波特率高.Text =Form5.F1_Tab2_Con_Text.高;
            Form1.F1.label站号低.Text =Form5.F1_Tab2_Con_Text.低;
            Form1.F1.label站号高.Text = Form5.F1_Tab2_Con_Text.高;

            Form1.F1.button报文打印.Text = Form5.F1_Tab2_Con_Text.报文打印;
            Form1.F1.button报文暂停.Text = Form5.F1_Tab2_Con_Text.报文暂停;
            Form1.F1.groupBox报文显示区.Text =Form5.F1_Tab2_Con_Text.报文显示区;
            Form1.F1.checkBox打印写报文.Text = Form5.F1_Tab2_Con_Text.打印写报文;
            Form1.F1.checkBox打印读报文.Text = Form5.F1_Tab2_Con_Text.打印读报文;
            Form1.F1.button报文清屏.Text =Form5.F1_Tab2_Con_Text.清屏;

            //***********通讯连接中的静态文本提示字体设置**************
            Form1.F1.label通讯连接提示.Text = Form5.F1_Tab2_Con_Text.通讯连接提示;
          

        }

        /// <summary>
        /// Captions the oscilloscope tab and rebuilds the two channel selectors. Each combo box is
        /// emptied before items are added, so calling this again replaces the lists instead of
        /// appending to them.
        /// </summary>
        public static void f1_tab3_control_show_Init()//配置tab3中页面的其他可以直接设置的字体内容等内容
        {

            //***********设置示波器设置参数窗口字体设置**************

            Form1.F1.tab示波器设置窗口.Text = Form5.F1_Tab3_Con_Text.示波器设置窗口;

            //绘图开关设置
            Form1.F1.groupBox绘图开关.Text = Form5.F1_Tab3_Con_Text.绘图开关;
            Form1.F1.checkBox通道1使能.Text = Form5.F1_Tab3_Con_Text.通道1使能EN;
            Form1.F1.checkBox通道2使能.Text = Form5.F1_Tab3_Con_Text.通道2使能EN;

            //广播通道关联
            Form1.F1.groupBox通道关联.Text = Form5.F1_Tab3_Con_Text.通道关联;
            Form1.F1.label通道1监控选择.Text = Form5.F1_Tab3_Con_Text.通道1监控选择;
            Form1.F1.label通道2监控选择.Text = Form5.F1_Tab3_Con_Text.通道2监控选择;

            Form1.F1.combox_通道1关联选择.Items.Clear();
            Form1.F1.combox_通道2关联选择.Items.Clear();

            // Items are the Form5 text strings themselves, and the order of these Add calls fixes
            // each entry's index. Both boxes receive the same sequence, so a given index means the
            // same entry in either channel.
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_00电机实际转速);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_02内部转矩指令输出);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_07绝对位置计数器);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_12电机转矩实际输出);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_13输入指令脉冲计数器);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_15位置偏差数);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_24相电流有效值);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_26直流母线电压值);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_26直流母线电压值);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_27驱动模块温度值);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_70编码器旋转圈数);
            Form1.F1.combox_通道1关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_71编码器单圈位置);


            Form1.F1.combox_通道2关联选择.Items.Clear();
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_00电机实际转速);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_02内部转矩指令输出);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_07绝对位置计数器);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_12电机转矩实际输出);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_13输入指令脉冲计数器);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_15位置偏差数);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_24相电流有效值);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_26直流母线电压值);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_26直流母线电压值);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_27驱动模块温度值);
            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_70编码器旋转圈数);
          

            Form1.F1.combox_通道2关联选择.Items.Add(Form5.F1_Tab3_Con_Text.H0B_71编码器单圈位置);


            //绘图线条选择
            Form1.F1.groupBox绘图线条选择.Text = Form5.F1_Tab3_Con_Text.绘图线条选择;
            Form1.F1.radioButton绘图线条选择L折线.Text = Form5.F1_Tab3_Con_Text.线条样式L折线;
            Form1.F1.radioButton绘图线条选择S曲线.Text =Form5.F1_Tab3_Con_Text.线条样式S曲线;


            //手动XY坐标范围
            Form1.F1.groupBox手动XY坐标范围.Text = Form5.F1_Tab3_Con_Text.手动XY坐标范围;
            Form1.F1.labelX轴横坐标.Text = Form5.F1_Tab3_Con_Text.X轴_横坐标;
            Form1.F1.labelY轴纵坐标.Text = Form5.F1_Tab3_Con_Text.Y轴_纵坐标;
            //XY坐标显示选择
            Form1.F1.groupBoxXY坐标显示选择.Text = Form5.F1_Tab3_Con_Text.XY坐标显示选择;
            Form1.F1.radioButtonXY坐标显示选择手动设置.Text = Form5.F1_Tab3_Con_Text.XY坐标手动设置_需刷新;
            Form1.F1.radioButtonXY坐标显示选择自动适应.Text = Form5.F1_Tab3_Con_Text.XY坐标自动适应;
            
            //三个功能按钮设置
            Form1.F1.groupBox操作按钮.Text = Form5.F1_Tab3_Con_Text.操作按钮;
            Form1.F1.button示波器启动.Text = Form5.F1_Tab3_Con_Text.示波器启动;
            Form1.F1.button示波器停止.Text = Form5.F1_Tab3_Con_Text.示波器停止;
            Form1.F1.button示波器刷新.Text = Form5.F1_Tab3_Con_Text.示波器刷新;
            

        }

        /// <summary>
        /// Captions this page and its buttons even when f1_fixed_control_show_Init has removed the
        /// page from the TabControl. The controls still exist; they are just not displayed.
        /// </summary>
        public static void f1_tab4_control_show_Init()//配置tab4页面的其他可以直接设置的字体内容 
        {

            //***********设置观道专用字体设置**************

            Form1.F1.tab观道专用窗口.Text = Form5.F1_Tab4_Con_Text.观道定制窗口;

            Form1.F1.label_观道快速运行操作.Text = Form5.F1_Tab4_Con_Text.快捷操作;            

            Form1.F1.button电机使能ON.Text = Form5.F1_Tab4_Con_Text.电机使能ON;
            Form1.F1.button电机使能OFF.Text =Form5.F1_Tab4_Con_Text.电机使能OFF;

            Form1.F1.button电机标零.Text = Form5.F1_Tab4_Con_Text.电机标零;
            Form1.F1.button电机回零.Text =Form5.F1_Tab4_Con_Text.电机回零;
            

            Form1.F1.label_观道快速参数设置.Text = Form5.F1_Tab4_Con_Text.导入与下载;

            Form1.F1.buttonCSV文件参数导入.Text = Form5.F1_Tab4_Con_Text.CSV文件参数导入;

            Form1.F1.button下载导入的参数.Text =Form5.F1_Tab4_Con_Text.下载导入的参数;

            Form1.F1.button永久保存参数.Text =Form5.F1_Tab4_Con_Text.永久保存参数;

            Form1.F1.button恢复用户参数.Text =Form5.F1_Tab4_Con_Text.用户参数一键恢复出厂值;


            
            
        }




        /// <summary>
        /// Configures the three CANopen monitor grids dataGridView_301, dataGridView_pdo and
        /// dataGridView_402. It sets base fonts, a header height shared with the parameter grid,
        /// fixed widths by column name, and a read-only, non-sortable, centered layout, then
        /// decides which value column and which PDO columns are visible.
        /// </summary>
        public static void f1_tab5_control_show_Init()//配置tab5页面的其他可以直接设置的字体内容 
        {

            //***********设置canopen监控表格数据栏的参数字体大小**************

            Form1.F1.dataGridView_301.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize);
            // Fonts start at the same base size as the parameter grid, and form1_Resize rescales
            // them together with it.
            Form1.F1.dataGridView_pdo.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize);
            Form1.F1.dataGridView_402.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize);
            Form1.F1.dataGridView_301.RowsDefaultCellStyle.Font = new Font("宋体", fontSize);
            Form1.F1.dataGridView_pdo.RowsDefaultCellStyle.Font = new Font("宋体", fontSize);
            Form1.F1.dataGridView_402.RowsDefaultCellStyle.Font = new Font("宋体", fontSize);
          
            //***********设置canopen监控表格数据栏的固定标题和宽度**************

            
            Form1.F1.dataGridView_301.ColumnHeadersHeight = dgv1ColumnHeadersHeight;              //设置canopen显示框表头高度
            // The CANopen grids reuse the parameter grid's 38-pixel header height rather than a
            // value of their own.
            Form1.F1.dataGridView_pdo.ColumnHeadersHeight = dgv1ColumnHeadersHeight;              //设置canopen显示框表头高度
            Form1.F1.dataGridView_402.ColumnHeadersHeight = dgv1ColumnHeadersHeight;              //设置canopen显示框表头高度

           

            // Columns are looked up by literal names, so these strings must match the column Name
            // values the grids were built with, or the width assignment fails.
            Form1.F1.dataGridView_301.Columns["描述"].Width = canopen描述Width;                //设置描述列的宽度
            Form1.F1.dataGridView_301.Columns["索引-子索引"].Width = canopen索引_子索引Width;   //设置索引-子索引列的宽度
            Form1.F1.dataGridView_301.Columns["当前值10进制"].Width = canopen当前值Width;      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_301.Columns["当前值16进制"].Width = canopen当前值Width;      //设置当前值16进制列的宽度


            // The PDO grid holds four description/index pairs, one per PDO channel, plus shared
            // decimal and hexadecimal value columns. All four pairs get the same widths.
            Form1.F1.dataGridView_pdo.Columns["pdo1描述"].Width = canopen描述Width;            //设置pdo1描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo2描述"].Width = canopen描述Width;            //设置pdo2描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo3描述"].Width = canopen描述Width;            //设置pdo3描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo4描述"].Width = canopen描述Width;            //设置pdo4描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["1索引-子索引"].Width = canopen索引_子索引Width;//设置1索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["2索引-子索引"].Width = canopen索引_子索引Width;//设置2索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["3索引-子索引"].Width = canopen索引_子索引Width;//设置3索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["4索引-子索引"].Width = canopen索引_子索引Width;//设置4索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["当前值10进制"].Width = canopen当前值Width;      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_pdo.Columns["当前值16进制"].Width = canopen当前值Width;      //设置当前值16进制列的宽度



            Form1.F1.dataGridView_402.Columns["描述"].Width = canopen描述Width;                //设置描述列的宽度
            Form1.F1.dataGridView_402.Columns["索引-子索引"].Width = canopen索引_子索引Width;   //设置索引-子索引列的宽度
            Form1.F1.dataGridView_402.Columns["当前值10进制"].Width = canopen当前值Width;      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_402.Columns["当前值16进制"].Width = canopen当前值Width;      //设置当前值16进制列的宽度


            //***********设置canopen监控表格数据栏的属性**************


            //第0301表格
            for (int i = 0; i < Form1.F1.dataGridView_301.ColumnCount; i++)//设置除第一列外文本居中，并把datagridview指定的所有列都设置只读,并且不可排序
            {

                Form1.F1.dataGridView_301.Columns[i].ReadOnly = true;
                Form1.F1.dataGridView_301.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Column 0 keeps its default alignment while every later column is centered; the
                // PDO and 402 loops below apply the same rule.
                if (i != 0)//除第一列外其他文本全部居中
                {
                    Form1.F1.dataGridView_301.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }




            for (int i = 0; i < Form1.F1.dataGridView_pdo.ColumnCount; i++)
            {
                // Every PDO column starts hidden here. The steps below then reveal exactly one
                // value column and the PDO1 pair, so the grid opens showing only channel 1.
                Form1.F1.dataGridView_pdo.Columns[i].Visible = false;
                Form1.F1.dataGridView_pdo.Columns[i].ReadOnly = true;
                Form1.F1.dataGridView_pdo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                if (i != 0)//除第一列外其他文本全部居中
                {
                    Form1.F1.dataGridView_pdo.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }





            //第0402表格
            for (int i = 0; i < Form1.F1.dataGridView_402.ColumnCount; i++)//设置除第一列外文本居中，并把datagridview指定的所有列都设置只读,并且不可排序
            {

                Form1.F1.dataGridView_402.Columns[i].ReadOnly = true;
                Form1.F1.dataGridView_402.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                if (i != 0)//除第一列外其他文本全部居中
                {
                    Form1.F1.dataGridView_402.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }




            //根据当前处于的软件初始化模式，显示对应的10进制和16进制列
            if (Form1.F1.radioButton_16进制显示.Checked)
            {
                // The radio button's state at startup sets the value format for all three grids at
                // once. When it is checked only the hexadecimal column shows, and when it is
                // unchecked only the decimal one does, so exactly one column of the pair is
                // visible per grid.
                Form1.F1.dataGridView_301.Columns["当前值16进制"].Visible = true;//0301
                Form1.F1.dataGridView_pdo.Columns["当前值16进制"].Visible = true;//pdo
                Form1.F1.dataGridView_402.Columns["当前值16进制"].Visible = true;//0402

                Form1.F1.dataGridView_301.Columns["当前值10进制"].Visible = false;//0301
                Form1.F1.dataGridView_pdo.Columns["当前值10进制"].Visible = false;//pdo
                Form1.F1.dataGridView_402.Columns["当前值10进制"].Visible = false;//0402
            }
            else
            {
                Form1.F1.dataGridView_301.Columns["当前值10进制"].Visible = true;//0301
                Form1.F1.dataGridView_pdo.Columns["当前值10进制"].Visible = true;//pdo
                Form1.F1.dataGridView_402.Columns["当前值10进制"].Visible = true;//0402

                Form1.F1.dataGridView_301.Columns["当前值16进制"].Visible = false;//0301
                Form1.F1.dataGridView_pdo.Columns["当前值16进制"].Visible = false;//pdo
                Form1.F1.dataGridView_402.Columns["当前值16进制"].Visible = false;//0402
            }


            // The selector text and the two columns made visible below must agree. After the loop
            // above hid every column, PDO1 is the only pair shown.
            Form1.F1.comboBox_选择的PDO通道.Text = "PDO1";
            Form1.F1.dataGridView_pdo.Columns["pdo1描述"].Visible = true;
            Form1.F1.dataGridView_pdo.Columns["1索引-子索引"].Visible = true;


        }







        #endregion









        /// <summary>
        /// Renames the first four columns of the download grid on Form3.F3. Name and HeaderText
        /// come from the same Form5.Down_DGV_Hd_Name entry, so the columns can be reached by their
        /// displayed names; the grid must have at least four columns.
        /// </summary>
        public static void f3_down_tabel_dgv_show_Init() //设置下载界面f3参数表格数据栏的所有内容  
        {
            Form3.F3.dataGridView1.Columns[0].Name = Form5.Down_DGV_Hd_Name.功能编号;
            Form3.F3.dataGridView1.Columns[0].HeaderText = Form5.Down_DGV_Hd_Name.功能编号;
            Form3.F3.dataGridView1.Columns[1].Name = Form5.Down_DGV_Hd_Name.描述;
            Form3.F3.dataGridView1.Columns[1].HeaderText = Form5.Down_DGV_Hd_Name.描述;
            Form3.F3.dataGridView1.Columns[2].Name = Form5.Down_DGV_Hd_Name.下载值;
            Form3.F3.dataGridView1.Columns[2].HeaderText = Form5.Down_DGV_Hd_Name.下载值;
            Form3.F3.dataGridView1.Columns[3].Name = Form5.Down_DGV_Hd_Name.单位;
            Form3.F3.dataGridView1.Columns[3].HeaderText = Form5.Down_DGV_Hd_Name.单位;

        }


        /// <summary>
        /// Switches the main window to the connected state. It opens 设置值 cells for editing except
        /// on display-only rows, enables menus, DI/DO buttons and CANopen views, and stores
        /// mode_Name in Form1.modeName. It fills no values, so 当前值 cells and the monitor labels
        /// keep whatever they hold.
        /// </summary>
        public static void com_on_line_state_control_show_Init(string mode_Name,string str)//配置通讯连接状态下各个组建的状态
        {
            // str is shown as given, so the caller supplies the status wording; the color alone
            // marks the state: green here, red off-line, yellow in broadcast.
            Form1.F1.label_通讯状态.Text = str;
            Form1.F1.label_通讯状态.BackColor = Color.MediumSpringGreen;

            //除仅显示的参数外，设置值列的只读状态取消
            for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
            {
                // ToString is called directly on each row's 修改方式 cell, so every row must hold a
                // value there. A row whose text equals Form5.Param_att_Text.仅显示 keeps its 设置值 cell
                // locked, and every other row gets that cell unlocked. Nothing is relocked here,
                // so a cell opened earlier stays open.
                if (Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() == Form5.Param_att_Text.仅显示)
                {  

                }                    
                else
                {
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                } 
            }


            //设置右键菜单里的显示状态
            Form1.F1.menu下载勾选项.Enabled = true;
            // These eight menu entries switch together. Other captioned items, such as menu故障报警复位,
            // keep their Enabled state.
            Form1.F1.menu内部使能控制.Enabled = true;
            Form1.F1.menu内部紧急停机.Enabled = true;
            Form1.F1.menu用户参数文件.Enabled = true;
            Form1.F1.menu永久保存参数.Enabled = true;
            Form1.F1.menu内部复位操作.Enabled = true;
            Form1.F1.menu厂家权限登录.Enabled = true;
            Form1.F1.menu右击菜单.Enabled = true;

            // Only this on-line method turns the DI/DO invert and restore buttons back on; the
            // broadcast state leaves them disabled.
            Form1.F1.buttonDI1取反按钮.Enabled =true;
            Form1.F1.buttonDI1恢复按钮.Enabled = true;
            Form1.F1.buttonDI2取反按钮.Enabled =true;
            Form1.F1.buttonDI2恢复按钮.Enabled = true;          
            Form1.F1.buttonDI3取反按钮.Enabled =true;
            Form1.F1.buttonDI3恢复按钮.Enabled = true;
            Form1.F1.buttonDI4取反按钮.Enabled =true;
            Form1.F1.buttonDI4恢复按钮.Enabled = true;
            Form1.F1.buttonDI5取反按钮.Enabled =true;
            Form1.F1.buttonDI5恢复按钮.Enabled = true;

            Form1.F1.buttonDO1取反按钮.Enabled =true;
            Form1.F1.buttonDO1恢复按钮.Enabled = true;
            Form1.F1.buttonDO2取反按钮.Enabled =true;
            Form1.F1.buttonDO2恢复按钮.Enabled = true;
            Form1.F1.buttonDO3取反按钮.Enabled =true;
            Form1.F1.buttonDO3恢复按钮.Enabled = true;
            Form1.F1.buttonDO4取反按钮.Enabled =true;
            Form1.F1.buttonDO4恢复按钮.Enabled = true;
            Form1.F1.buttonDO5取反按钮.Enabled =true;
            Form1.F1.buttonDO5恢复按钮.Enabled = true;





            // Unlocks the CANopen picture box and grids. Their value cells stay empty until other
            // code fills them, because the off-line and broadcast methods cleared them.
            Form1.F1.pictureBox_canopen.Enabled = true;
            Form1.F1.pictureBox_canopen.Enabled = true;
            Form1.F1.dataGridView_301.Enabled = true;
            Form1.F1.dataGridView_pdo.Enabled = true;
            Form1.F1.dataGridView_402.Enabled = true;

            //写入模式名称
            Form1.modeName = mode_Name;
        }

        /// <summary>
        /// Puts the window into the disconnected state, the same state control_show_Init starts in.
        /// The status label turns red, every 当前值 cell is emptied and every 设置值 cell is locked, and
        /// menus and DI/DO buttons are disabled. Monitor readouts show ??? on neutral backgrounds,
        /// CANopen grids are disabled and cleared, and mode_Name is written to Form1.modeName.
        /// </summary>
        public static void com_off_line_state_control_show_Init(string mode_Name,string str)
        {
            Form1.F1.label_通讯状态.Text = str;
            Form1.F1.label_通讯状态.BackColor = Color.Red;

            //除厂机功能参数表格外，只读状态应该开启,参数显示全部消隐
            for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
            {
                // Unlike the on-line and broadcast methods, this loop never reads the 修改方式 column,
                // so it runs even when those cells are empty. An empty grid simply skips the loop.
                Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.当前值].Value = "";
                Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;              
            }

            //设置右键菜单里的显示状态
            Form1.F1.menu下载勾选项.Enabled = false;
            Form1.F1.menu永久保存参数.Enabled = false;
            Form1.F1.menu内部复位操作.Enabled = false;
            Form1.F1.menu内部紧急停机.Enabled = false;
            Form1.F1.menu内部使能控制.Enabled = false;
            Form1.F1.menu用户参数文件.Enabled = false;
            Form1.F1.menu厂家权限登录.Enabled = false;
            Form1.F1.menu右击菜单.Enabled = false;

            Form1.F1.buttonDI1取反按钮.Enabled = false;
            Form1.F1.buttonDI1恢复按钮.Enabled = false;
            // Each DI/DO row is reset the same way: buttons disabled, function text and lamp text
            // set to ???, and lamp color back to WhiteSmoke. Readings from a previous connection
            // are therefore not left on screen.
            Form1.F1.DI1关联功能文本框.Text = "???";
            Form1.F1.DI1输入状态灯.Text = "???";
            Form1.F1.DI1输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI2取反按钮.Enabled = false;
            Form1.F1.buttonDI2恢复按钮.Enabled = false;
            Form1.F1.DI2关联功能文本框.Text = "???";
            Form1.F1.DI2输入状态灯.Text = "???";
            Form1.F1.DI2输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI3取反按钮.Enabled = false;
            Form1.F1.buttonDI3恢复按钮.Enabled = false;
            Form1.F1.DI3关联功能文本框.Text = "???";
            Form1.F1.DI3输入状态灯.Text = "???";
            Form1.F1.DI3输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI4取反按钮.Enabled = false;
            Form1.F1.buttonDI4恢复按钮.Enabled = false;
            Form1.F1.DI4关联功能文本框.Text = "???";
            Form1.F1.DI4输入状态灯.Text = "???";
            Form1.F1.DI4输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI5取反按钮.Enabled = false;
            Form1.F1.buttonDI5恢复按钮.Enabled = false;
            Form1.F1.DI5关联功能文本框.Text = "???";
            Form1.F1.DI5输入状态灯.Text = "???";
            Form1.F1.DI5输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO1取反按钮.Enabled = false;
            Form1.F1.buttonDO1恢复按钮.Enabled = false;
            Form1.F1.DO1关联功能文本框.Text = "???";
            Form1.F1.DO1输出状态灯.Text = "???";
            Form1.F1.DO1输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO2取反按钮.Enabled = false;
            Form1.F1.buttonDO2恢复按钮.Enabled = false;
            Form1.F1.DO2关联功能文本框.Text = "???";
            Form1.F1.DO2输出状态灯.Text = "???";
            Form1.F1.DO2输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO3取反按钮.Enabled = false;
            Form1.F1.buttonDO3恢复按钮.Enabled = false;
            Form1.F1.DO3关联功能文本框.Text = "???";
            Form1.F1.DO3输出状态灯.Text = "???";
            Form1.F1.DO3输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO4取反按钮.Enabled = false;
            Form1.F1.buttonDO4恢复按钮.Enabled = false;
            Form1.F1.DO4关联功能文本框.Text = "???";
            Form1.F1.DO4输出状态灯.Text = "???";
            Form1.F1.DO4输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO5取反按钮.Enabled = false;
            Form1.F1.buttonDO5恢复按钮.Enabled = false;
            Form1.F1.DO5关联功能文本框.Text = "???";
            Form1.F1.DO5输出状态灯.Text = "???";
            Form1.F1.DO5输出状态灯.BackColor = Color.WhiteSmoke;

            // The seven motor readouts on the left panel also show ??? until fresh data arrives.
            Form1.F1.label_使能状态.Text = "???";
            Form1.F1.label_当前位置.Text = "???";
            Form1.F1.label_当前速度.Text = "???";
            Form1.F1.label_当前电流.Text = "???";
            Form1.F1.label_当前转矩.Text = "???";
            Form1.F1.label_当前电压.Text = "???";
            Form1.F1.label_脉冲个数.Text = "???";

            Form1.F1.pictureBox_canopen.Enabled = false;
            Form1.F1.pictureBox_canopen.Enabled = false;
            Form1.F1.dataGridView_301.Enabled = false;
            Form1.F1.dataGridView_pdo.Enabled = false;
            Form1.F1.dataGridView_402.Enabled = false;
            // Both the decimal and the hexadecimal cell are cleared in every row, whichever of the
            // two is visible, so switching the display format later also shows blanks.
            for (int i = 0; i < Form1.F1.dataGridView_301.Rows.Count; i++)
            {
                Form1.F1.dataGridView_301.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_301.Rows[i].Cells["当前值16进制"].Value = "";
            }

            for (int i = 0; i < Form1.F1.dataGridView_pdo.Rows.Count; i++)
            {
                Form1.F1.dataGridView_pdo.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_pdo.Rows[i].Cells["当前值16进制"].Value = "";
            }

            for (int i = 0; i < Form1.F1.dataGridView_402.Rows.Count; i++)
            {
                Form1.F1.dataGridView_402.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_402.Rows[i].Cells["当前值16进制"].Value = "";
            }

            // The PDO length, network state and CiA 402 mode, state and last-command labels reset
            // to ???, so no value from the previous session remains.
            Form1.F1.label_RPDO总长度.Text = "???";
            Form1.F1.label_RPDO总长度.Text = "???";
            Form1.F1.label_TPDO总长度.Text = "???";
            Form1.F1.label_MNT网络状态.Text = "???";
            Form1.F1.label_CIA402当前模式.Text = "???";
            Form1.F1.label_CIA402当前状态.Text = "???";
            Form1.F1.label_CIA402最近1次命令.Text = "???";

            // All eight state lamps go back to WhiteSmoke, so none of them marks a state while
            // disconnected.
            Form1.F1.label_初始化.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服无故障.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服准备好.BackColor = Color.WhiteSmoke;
            Form1.F1.label_等待打开使能.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服运行.BackColor = Color.WhiteSmoke;
            Form1.F1.label_快速停机.BackColor = Color.WhiteSmoke;
            Form1.F1.label_故障停机.BackColor = Color.WhiteSmoke;
            Form1.F1.label_故障.BackColor = Color.WhiteSmoke;

            //写入模式名称
            Form1.modeName = mode_Name;
        }


        /// <summary>
        /// A mixed state. As in the on-line state, menus are enabled and non-display-only 设置值 cells
        /// become editable. As in the off-line state, DI/DO buttons and readouts are disabled and
        /// reset, and CANopen views are disabled and cleared. The status label turns yellow, and
        /// every 当前值 cell shows - instead of being emptied.
        /// </summary>
        public static void com_broadcast_state_control_show_Init(string mode_Name, string str)
        {
            Form1.F1.label_通讯状态.Text = str;
            Form1.F1.label_通讯状态.BackColor = Color.Yellow;

            //除仅显示的参数外，设置值列的只读状态取消,当前值全部显示为-
            for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
            {
                // The - is written before the 修改方式 check, so every row gets it, display-only rows
                // included. The check itself needs a non-null 修改方式 value in each row, as in the
                // on-line method.
                Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.当前值].Value = "-";
                if (Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() == Form5.Param_att_Text.仅显示)
                {

                }                
                else
                {
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                } 
            }

            //设置右键菜单里的显示状态
            Form1.F1.menu下载勾选项.Enabled = true;
            Form1.F1.menu永久保存参数.Enabled = true;
            Form1.F1.menu内部复位操作.Enabled = true;
            Form1.F1.menu内部使能控制.Enabled = true;
            Form1.F1.menu内部紧急停机.Enabled = true;
            Form1.F1.menu用户参数文件.Enabled = true;
            Form1.F1.menu厂家权限登录.Enabled = true;
            Form1.F1.menu右击菜单.Enabled = true;

            // The DI/DO reset here repeats com_off_line_state_control_show_Init step for step. The
            // two copies are separate code, so they stay alike only if both are edited together.
            Form1.F1.buttonDI1取反按钮.Enabled = false;
            Form1.F1.buttonDI1恢复按钮.Enabled = false;
            Form1.F1.DI1关联功能文本框.Text = "???";
            Form1.F1.DI1输入状态灯.Text = "???";
            Form1.F1.DI1输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI2取反按钮.Enabled = false;
            Form1.F1.buttonDI2恢复按钮.Enabled = false;
            Form1.F1.DI2关联功能文本框.Text = "???";
            Form1.F1.DI2输入状态灯.Text = "???";
            Form1.F1.DI2输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI3取反按钮.Enabled = false;
            Form1.F1.buttonDI3恢复按钮.Enabled = false;
            Form1.F1.DI3关联功能文本框.Text = "???";
            Form1.F1.DI3输入状态灯.Text = "???";
            Form1.F1.DI3输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI4取反按钮.Enabled = false;
            Form1.F1.buttonDI4恢复按钮.Enabled = false;
            Form1.F1.DI4关联功能文本框.Text = "???";
            Form1.F1.DI4输入状态灯.Text = "???";
            Form1.F1.DI4输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDI5取反按钮.Enabled = false;
            Form1.F1.buttonDI5恢复按钮.Enabled = false;
            Form1.F1.DI5关联功能文本框.Text = "???";
            Form1.F1.DI5输入状态灯.Text = "???";
            Form1.F1.DI5输入状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO1取反按钮.Enabled = false;
            Form1.F1.buttonDO1恢复按钮.Enabled = false;
            Form1.F1.DO1关联功能文本框.Text = "???";
            Form1.F1.DO1输出状态灯.Text = "???";
            Form1.F1.DO1输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO2取反按钮.Enabled = false;
            Form1.F1.buttonDO2恢复按钮.Enabled = false;
            Form1.F1.DO2关联功能文本框.Text = "???";
            Form1.F1.DO2输出状态灯.Text = "???";
            Form1.F1.DO2输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO3取反按钮.Enabled = false;
            Form1.F1.buttonDO3恢复按钮.Enabled = false;
            Form1.F1.DO3关联功能文本框.Text = "???";
            Form1.F1.DO3输出状态灯.Text = "???";
            Form1.F1.DO3输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO4取反按钮.Enabled = false;
            Form1.F1.buttonDO4恢复按钮.Enabled = false;
            Form1.F1.DO4关联功能文本框.Text = "???";
            Form1.F1.DO4输出状态灯.Text = "???";
            Form1.F1.DO4输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.buttonDO5取反按钮.Enabled = false;
            Form1.F1.buttonDO5恢复按钮.Enabled = false;
            Form1.F1.DO5关联功能文本框.Text = "???";
            Form1.F1.DO5输出状态灯.Text = "???";
            Form1.F1.DO5输出状态灯.BackColor = Color.WhiteSmoke;

            Form1.F1.label_使能状态.Text = "???";
            Form1.F1.label_当前位置.Text = "???";
            Form1.F1.label_当前速度.Text = "???";
            Form1.F1.label_当前电流.Text = "???";
            Form1.F1.label_当前转矩.Text = "???";
            Form1.F1.label_当前电压.Text = "???";
            Form1.F1.label_脉冲个数.Text = "???";

            Form1.F1.pictureBox_canopen.Enabled = false;
            Form1.F1.pictureBox_canopen.Enabled = false;
            Form1.F1.dataGridView_301.Enabled = false;
            Form1.F1.dataGridView_pdo.Enabled = false;
            Form1.F1.dataGridView_402.Enabled = false;
            // CANopen values are cleared here as well, so moving from on-line to broadcast leaves
            // the monitor grids blank and disabled.
            for (int i = 0; i < Form1.F1.dataGridView_301.Rows.Count; i++)
            {
                Form1.F1.dataGridView_301.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_301.Rows[i].Cells["当前值16进制"].Value = "";
            }

            for (int i = 0; i < Form1.F1.dataGridView_pdo.Rows.Count; i++)
            {
                Form1.F1.dataGridView_pdo.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_pdo.Rows[i].Cells["当前值16进制"].Value = "";
            }

            for (int i = 0; i < Form1.F1.dataGridView_402.Rows.Count; i++)
            {
                Form1.F1.dataGridView_402.Rows[i].Cells["当前值10进制"].Value = "";
                Form1.F1.dataGridView_402.Rows[i].Cells["当前值16进制"].Value = "";
            }

            Form1.F1.label_RPDO总长度.Text = "???";
            Form1.F1.label_RPDO总长度.Text = "???";
            Form1.F1.label_TPDO总长度.Text = "???";
            Form1.F1.label_MNT网络状态.Text = "???";
            Form1.F1.label_CIA402当前模式.Text = "???";
            Form1.F1.label_CIA402当前状态.Text = "???";
            Form1.F1.label_CIA402最近1次命令.Text = "???";

            Form1.F1.label_初始化.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服无故障.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服准备好.BackColor = Color.WhiteSmoke;
            Form1.F1.label_等待打开使能.BackColor = Color.WhiteSmoke;
            Form1.F1.label_伺服运行.BackColor = Color.WhiteSmoke;
            Form1.F1.label_快速停机.BackColor = Color.WhiteSmoke;
            Form1.F1.label_故障停机.BackColor = Color.WhiteSmoke;
            Form1.F1.label_故障.BackColor = Color.WhiteSmoke;

            //写入模式名称
            Form1.modeName = mode_Name;
        }

        #endregion


        #region //根据不同的修改实现对特殊参数进行单位显示替换

        //&&&&&对于额定转速大于6000rpm的电机，其参数范围有所起伏，所以需要进行对参数范围的重命名：   
        public static void hi_speed_motor_greater6000rpm_show_Init()
        {
            // Walks Sqlcode.dgvAllParamName_Id by index and edits dataGridView1 row i on a match.
            // The list and the grid rows must be in the same order, and the grid needs at least as
            // many rows as the list has entries. Each id is compared against every listed code
            // with separate ifs rather than else-if, and matching is exact, case included.
            for (int i = 0; i < Sqlcode.dgvAllParamName_Id.Count; i++)
            {
                // Only the 最小值 and 最大值 cells are overwritten, with fixed strings; the 设置值, 当前值 and
                // 出厂值 cells are left as they are. Running the method twice simply writes the same
                // text again.
                if (Sqlcode.dgvAllParamName_Id[i] == "H00_14")
                {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
                }
                if (Sqlcode.dgvAllParamName_Id[i] == "H00_15")
                {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "15000";
   
                }
               if (Sqlcode.dgvAllParamName_Id[i] == "H03_80")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               // Some codes, such as H06_03 here and the H12 group further down, get a symmetric
               // range of -12000 to 12000. Most others get a lower bound of 0, 1 or 10.
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_03")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_04")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_07")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "15000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_08")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "15000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_09")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "15000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_17")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H06_18")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "10";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H07_19")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H07_20")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               // The H0B entries get -65535 to 65535, and H31_09 further down gets -12000000 to
               // 12000000. These bounds are fixed text, not derived from any other entry.
               if (Sqlcode.dgvAllParamName_Id[i] == "H0B_00")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-65535";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "65535";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H0B_01")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-65535";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "65535";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H0B_11")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-65535";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "65535";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H0B_55")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-65535";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "65535";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_10")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_11")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "0";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               
               // The H11 codes from 14 to 89 step by 5 and all share 1 to 12000, while H11_10 and
               // H11_11 above start at 0. A new code in this series needs its own if block,
               // because nothing here computes the series.
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_14")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }                                  
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_19")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }               
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_24")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_29")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_34")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_39")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_44")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }           
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_49")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }               
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_54")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }        
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_59")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_64")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }            
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_69")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }           
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_74")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_79")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_84")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
   
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H11_89")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "1";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               // The H12 codes from 20 to 65 step by 3 and all share -12000 to 12000.
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_20")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
   
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_23")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
   
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_26")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_29")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_32")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_35")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_38")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_41")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_44")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_47")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_50")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_53")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_56")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_59")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_62")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }
               if (Sqlcode.dgvAllParamName_Id[i] == "H12_65")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000";
               }


               // An id not listed in any block is left untouched, so every other row keeps the
               // range text it was loaded with.
               if (Sqlcode.dgvAllParamName_Id[i] == "H31_09")
               {
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最小值].Value = "-12000000";
                   Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.最大值].Value = "12000000";
               }
               
            }
        }




        //&&&&&对于hv380v大惯量中的一些单位说明不适配，所以要重新调整
        public static void hv380Vdrive_param_unit_show_Init()
        {
            // Uses the same positional match between Sqlcode.dgvAllParamName_Id and dataGridView1
            // rows as the high-speed method, but rewrites only the 单位 cell of three parameters.
            // All other cells, and all other rows, are unchanged.
            for (int i = 0; i < Sqlcode.dgvAllParamName_Id.Count; i++)
            {
                if (Sqlcode.dgvAllParamName_Id[i] == "H00_12")
                {
                    // These unit strings are literal text here, not entries from Form5.
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.单位].Value = "0.01Nm";
                   
                }
                if (Sqlcode.dgvAllParamName_Id[i] == "H00_13")
                {                    
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.单位].Value = "0.01Nm";
   
                }
                if (Sqlcode.dgvAllParamName_Id[i] == "H00_16")
                {                                            
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.单位].Value = "0.01kg·cm²";
                }                
            }
        }



        #endregion




        #endregion



        #region //F1窗口尺寸放缩定义组

        /// <summary>
        /// Rescales the inner settings that setControls leaves alone: tree node height and grid
        /// fonts by newy, grid column widths by newx, and the alarm grid's header and row height
        /// from a text box. Every value is computed from the base constants, not from the current
        /// size, so repeated resizes do not compound. With newx = newy = 1 the startup layout
        /// returns, apart from the CANopen value columns.
        /// </summary>
        public static void form1_Resize(float newx,float newy)
        {
            //参数高度放缩
            bool[] tree1expanded = new bool[] { false, Form1.F1.treeView参数选择.Nodes[0].IsExpanded }; //存储树形节点位置供下面恢复
            // Element 0 of the array above is a fixed false; only element 1 holds the first root
            // node's state, read before ItemHeight changes. The tree must have at least one root
            // node, or Nodes[0] throws. For example, newy = 1.25 gives (int)(36 × 1.25) = 45.
            Form1.F1.treeView参数选择.ItemHeight = (int)(trv参数选择ItemHeight * newy);
            // Only the first root node is re-expanded, and only if it was open; other nodes'
            // states are not restored.
            if (tree1expanded[1]) { Form1.F1.treeView参数选择.Nodes[0].Expand();  }//对树形组件进行子项目位置重定位

            //设置参数表格数据栏的字体大小跟随主界面大小变化
            Form1.F1.dataGridView1.RowsDefaultCellStyle.Font = new Font("宋体", fontSize * newy);
            // For example, base size 9 with newy = 1.25 becomes 11.25, with no rounding. A newy of
            // 0 or less would give a non-positive size, which the Font constructor rejects.
            Form1.F1.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize * newy);


            //设置参数表格数据栏的宽度参数
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.状态].Width = (int)(dgv1Columns状态Width * newx);
            // Widths truncate toward zero after scaling, so 状态 at 53 × 1.2 = 63.6 becomes 63. The
            // ID column is not in this list and keeps whatever width it has.
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.功能编号].Width = (int)(dgv1Columns功能编号Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.描述].Width = (int)(dgv1Columns描述Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].Width = (int)(dgv1Columns设置值Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.当前值].Width = (int)(dgv1Columns当前值Width * newx);
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.出厂值].Width = (int)(dgv1Columns出厂值Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.最小值].Width = (int)(dgv1Columns最小值Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.最大值].Width = (int)(dgv1Columns最大值Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.单位].Width = (int)(dgv1Columns单位Width * newx);
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.修改方式].Width = (int)(dgv1Columns修改方式Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.生效方式].Width = (int)(dgv1Columns生效方式Width * newx);
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.数据类型].Width = (int)(dgv1Columns数据类型Width * newx); 
            Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.适用模式].Width = (int)(dgv1Columns适用模式Width * newx); 








            //设置参数表格数据栏的字体大小跟随主界面大小变化
            Form1.F1.dataGridView2.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize * newy);
            // The alarm grid scales only its fonts by newy; this method does not set its column
            // widths.
            Form1.F1.dataGridView2.RowsDefaultCellStyle.Font = new Font("宋体", fontSize * newy);


            //根据字体的位置高度，单独拉动调整位置，根据宽度单独拉动错位
            Form1.F1.dataGridView2.ColumnHeadersHeight= Form1.F1.DO1关联功能文本框.Height;
            // The header and the single row copy the current height of DO1关联功能文本框, not a scaled
            // constant. Rows[0] must exist; f1_fixed_control_show_Init adds it.
            Form1.F1.dataGridView2.Rows[0].Height = Form1.F1.DO1关联功能文本框.Height;













            //设置canopen显示框的字体大小跟随主界面大小变化
            Form1.F1.dataGridView_301.RowsDefaultCellStyle.Font = new Font("宋体", fontSize * newy);
            Form1.F1.dataGridView_301.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize * newy);


            //设置canopen显示框的宽度参数
            Form1.F1.dataGridView_301.Columns["描述"].Width = (int)(canopen描述Width * newx);                //设置描述列的宽度
            Form1.F1.dataGridView_301.Columns["索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);   //设置索引-子索引列的宽度
            // The value columns are scaled from dgv1Columns当前值Width (110), not canopen当前值Width
            // (130). At newx = 1 they are therefore 110 wide, not the 130 set by
            // f1_tab5_control_show_Init. The PDO and 402 grids below follow the same rule.
            Form1.F1.dataGridView_301.Columns["当前值10进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_301.Columns["当前值16进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值16进制列的宽度


            //设置canopen显示pdo-1框的字体大小跟随主界面大小变化
            Form1.F1.dataGridView_pdo.RowsDefaultCellStyle.Font = new Font("宋体", fontSize * newy);
            Form1.F1.dataGridView_pdo.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize * newy);


            //设置canopenpdo显示框的宽度参数
            Form1.F1.dataGridView_pdo.Columns["pdo1描述"].Width = (int)(canopen描述Width * newx);            //设置pdo1描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo2描述"].Width = (int)(canopen描述Width * newx);            //设置pdo2描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo3描述"].Width = (int)(canopen描述Width * newx);            //设置pdo3描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["pdo4描述"].Width = (int)(canopen描述Width * newx);            //设置pdo4描述列的宽度
            Form1.F1.dataGridView_pdo.Columns["1索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);//设置1索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["2索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);//设置2索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["3索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);//设置3索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["4索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);//设置4索引-子索引列的宽度
            Form1.F1.dataGridView_pdo.Columns["当前值10进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_pdo.Columns["当前值16进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值16进制列的宽度


            //设置canopen显示框的字体大小跟随主界面大小变化
            Form1.F1.dataGridView_402.RowsDefaultCellStyle.Font = new Font("宋体", fontSize * newy);
            Form1.F1.dataGridView_402.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", fontSize * newy);


            //设置canopen显示框的宽度参数
            Form1.F1.dataGridView_402.Columns["描述"].Width = (int)(canopen描述Width * newx);                //设置描述列的宽度
            Form1.F1.dataGridView_402.Columns["索引-子索引"].Width = (int)(canopen索引_子索引Width * newx);   //设置索引-子索引列的宽度
            Form1.F1.dataGridView_402.Columns["当前值10进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值10进制列的宽度
            Form1.F1.dataGridView_402.Columns["当前值16进制"].Width = (int)(dgv1Columns当前值Width * newx);      //设置当前值16进制列的宽度












        }



        //针对某些utf的中英文切换控件做的显示与使能设定
        public static void dgv_ch_en_show_select(DataGridView dataGridView, string language)
        {

            // Shows or hides every column of the given grid depending on whether Tab0.IsChineseReg
            // flags its Name. With language exactly "cn", flagged columns show and the rest hide;
            // any other value, including "CN" or null, does the opposite. Visibility set earlier,
            // such as the PDO channel choice, is overwritten.
            int dgvColumnCount = dataGridView.ColumnCount;
            bool flag;

            for (int i = 0; i < dgvColumnCount; i++)
            {
                // The test reads the column's Name, not its HeaderText, so renaming a column can
                // move it to the other language group.
                flag = Tab0.IsChineseReg(dataGridView.Columns[i].Name);

                if (language == "cn")
                {
                    if (flag == true)//如果是中文名，显示
                    {
                        dataGridView.Columns[i].Visible = true;
                    }
                    else
                    {
                        dataGridView.Columns[i].Visible = false;
                    }
                    
                }
                else
                {
                    if (flag == true)//如果是中文名，隐藏
                    {
                        dataGridView.Columns[i].Visible = false;
                    }
                    else
                    {
                        dataGridView.Columns[i].Visible = true;
                    }                    
                }
            }
            // The ID column is hidden last, whatever language its name is in. The grid passed in
            // must have a column under the Form5.Param_TB_Column_Name.ID key, which ties this
            // helper to grids laid out like dataGridView1.
            dataGridView.Columns[Form5.Param_TB_Column_Name.ID].Visible = false;
                   
           
        }

        //采集控件的size参数,传入一个组件控件容器（窗口application）
        public static void setTag(Control cons)
        {
            // Records each direct child's width, height, left, top and font size as colon-joined
            // text in its Tag. It then recurses into children that have children of their own, so
            // every descendant is covered. For example, a 100 by 30 control at (12, 40) with font
            // size 9 stores "100:30:12:40:9". Any existing Tag is overwritten, and a second call
            // makes the then-current sizes the new baseline.
            foreach (Control con in cons.Controls)
            {
                // The numbers become text with the current culture and setControls reads them back
                // the same way, so the culture must not change between the two calls. Under a
                // comma-decimal culture, a size of 10.5 is stored as 10,5, which still parses
                // back.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                {
                    //如果有子控件的话，就递归进行子控件内参数
                     setTag(con);
                }
            }
        }



        //重新调整控件的size参数,传入一个组件控件容器（窗口application）
        public static void setControls(float newx, float newy, Control cons)
        {

            //遍历窗体中的控件，重新设置tag保存的控件大小
            foreach (Control con in cons.Controls)
            {
                // Controls with a null Tag were not recorded by setTag and are skipped along with
                // all their children, because recursion happens only inside this branch. A Tag
                // holding anything other than five colon-separated numbers makes the index or
                // Convert.ToSingle throw.
                if (con.Tag != null)
                {
                    string[] mytag = con.Tag.ToString().Split(':'); //读取之前保存的size参数，把每个控件大小按比例放大
                    // Each size is scaled from the value setTag stored, not from the current size,
                    // so sizes do not drift over repeated resizes. For example, with newx = 1.5
                    // and newy = 1.2, the stored 100:30:12:40:9 gives width 150, height 36, left
                    // 18, top 48 and font 10.8.
                    float a = Convert.ToSingle(mytag[0]) * newx;
                    con.Width = (int)a;
                    a = Convert.ToSingle(mytag[1]) * newy;
                    con.Height = (int)(a);
                    a = Convert.ToSingle(mytag[2]) * newx;

                    con.Left = (int)(a);
                    a = Convert.ToSingle(mytag[3]) * newy;
                    con.Top = (int)(a);
                    // Font size follows only the vertical ratio, as the grid fonts do in
                    // form1_Resize. Name, style and unit are kept from the current font.
                    Single currentSize = Convert.ToSingle(mytag[4]) * newy; //对字体的大小进行放缩
                    con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);

                    if (con.Controls.Count > 0)
                    {
                        // The recursion reuses the same ratios. Children are placed from their own
                        // stored Left and Top, which are relative to their parent, so nested
                        // controls scale inside the already scaled parent.
                        setControls(newx, newy, con);
                    }
                }
            }



        }
    }











    #endregion

    #endregion
}
