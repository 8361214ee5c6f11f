/*
 * Drives the first parameter tab by reading and writing the shared grid Form1.F1.dataGridView1 and
 * the lookup tables in Sqlcode. The work splits into four parts. One part filters the grid by
 * parameter group and opens a dropdown editor over the current cell. Another turns polled register
 * words into current-value text, and a third validates set values, marks changed rows with √ and
 * packs them into address and word arrays for download. The last part updates the IO lamps, motor
 * readouts, the alarm panel and the password-based edit locks from those current values. Errors go
 * into Form1.my_MessageBoxgrade and Form1.my_MessageBoxwarning instead of being thrown, so a later
 * message overwrites an earlier one. Order matters here: dataGridView_DownRdy picks rows by the √
 * that cellSet_Check writes, and read_status_data_process reads the cells that mov_DataGridView
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 低压伺服调试软件.Properties;

//此类面向调试助手的第一个TAB页
namespace 低压伺服调试软件
{
    public class Tab1
    {
        #region TAB1初始化
        /// <summary>
        /// Holds the last alarm text shown, in "Er.XXX" form, so motor_err_show rewrites the alarm
        /// panel only when the code changes. It is reset to "" when the error code reads 0, so the
        /// same alarm coming back after a clear is shown again.
        /// </summary>
        static string old_errCode = "";
        /// <summary>
        /// Filled by tb1_Init in combx table row order and read by cell_Judge_Combox. tb1_Init only
        /// appends, so a second call adds duplicate names; Contains is unaffected by them.
        /// </summary>
        public static List<string> combxParamName = new List<string>();       //功能名称右键
        /// <summary>
        /// Must run after Sqlcode.combxTabel is loaded and before any cell_Judge_Combox call.
        /// Otherwise the name list stays empty and every cell is treated as having no dropdown.
        /// </summary>
        public static void tb1_Init()
        {
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                combxParamName.Add(Sqlcode.combxTabel.Rows[i][Form5.Combx_TB_Column_Name.功能编号].ToString());
            }
        }
        #endregion

        //-----------TreeView 处理-----------
        #region TreeView 处理
        //中间TreeView的切换就相当于DataGridView的更新
        public static void treeView_param_group_select_show(string group_name)
        {
            // Each path through the method, including a group name that matches no branch, reaches
            // ResumeBinding at the end. The suspend/resume pair stays balanced unless an index
            // below throws in between.
            Form1.cm.SuspendBinding();     //解绑静止DataGridView

            Form1.F1.dataGridView1.ClearSelection();
            // The loop starts at 1, so row 0 is never made invisible. Row 0 is collapsed to height
            // 0 on the next line instead, which keeps at least one visible row while binding is
            // suspended.
            for (int i = 1; i < Form1.F1.dataGridView1.RowCount; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Visible = false;      //所有参数先全部隐藏（除首行）
            }
            Form1.F1.dataGridView1.Rows[0].Height = 0;    //首行先隐藏，在后面再短暂显示,作为绑定数据源时的一个显示缓冲，如果是某一行不可见就会报错
            // Each branch maps one group caption to a fixed index n, from 0 to 12, into
            // Sqlcode.dgvGroup_ParamId, whose lists hold grid row indexes. A caption that matches
            // no branch leaves every row hidden except the zero-height row 0, and nothing is
            // selected.
            if (group_name == Form5.F1_Tab1_Con_Text.驱动电机参数)
            {
                int n = 0;
                // Every entry in the group's list must be a valid row index of dataGridView1. Rows
                // are shown in the order the list holds them.
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)       //显示当前分组参数
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                // Only this first group gives row 0 its height back, copied from row 1. For the
                // other twelve groups row 0 stays at height 0 and so takes no space on screen.
                Form1.F1.dataGridView1.Rows[0].Height = Form1.F1.dataGridView1.Rows[1].Height;
                // Indexing [0] requires the group's list to have at least one entry. The 状态 cell
                // of the group's first row becomes the selection the user sees after switching
                // groups.
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true; //默认选中第一行
            }

            if (group_name == Form5.F1_Tab1_Con_Text.基本控制参数)
            {
                int n = 1;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.输入输出参数)
            {
                int n = 2;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.位置控制参数)
            {
                int n = 3;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.速度控制参数)
            {
                int n = 4;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.转矩控制参数)
            {
                int n = 5;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.性能保护参数)
            {
                int n = 6;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.监控显示参数)
            {
                int n = 7;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.通讯设置参数)
            {
                int n = 8;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.辅助功能参数)
            {
                int n = 9;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.多段位置参数)
            {
                int n = 10;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.多段速度参数)
            {
                int n = 11;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }

            if (group_name == Form5.F1_Tab1_Con_Text.其它辅助参数)
            {
                int n = 12;
                for (int i = 0; i < Sqlcode.dgvGroup_ParamId[n].Count; i++)
                {
                    Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][i]].Visible = true;
                }
                Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[n][0]].Cells[Form5.Param_TB_Column_Name.状态].Selected = true;
            }
            // Binding is resumed only after all visibility changes and the default selection are
            // in place.
            Form1.cm.ResumeBinding();   //重新绑定DataGridView
        }
        #endregion
        //-----------TreeView 处理结束-----------

        /// <summary>
        /// 过滤可输入参数，这里选择的参数后面都会弹出一个下拉列表。例如:申请权限 - 1-密码写入
        /// </summary>    
        public static bool cell_Judge_Combox(string funName)         //功能名字的右键选择列表
        {
            // A true result means combox_show will find a matching row in combxTabel and can build
            // a dropdown for this function number.
            if (combxParamName.Contains(funName))
            {
                return true;
            }
            return false;
        }
        public static void combox_show(string funName)
        {
            // 65535 stands for "not found". That only works while combxTabel has fewer rows than
            // that.
            int row_Id = 65535;
            Form1.F1.combox_dg.Items.Clear();
            //表之间联动定位
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                if (funName == Sqlcode.combxTabel.Rows[i][Form5.Combx_TB_Column_Name.功能编号].ToString())
                {
                    row_Id = i;
                    break;
                }
            }
            // An unknown function number leaves combox_dg cleared and hidden state untouched, so
            // nothing pops up.
            if (row_Id == 65535)          //如果没有找到当前对应的功能名，直接退出
            {
                return;
            }
            // The last two columns are skipped. An earlier column adds an item only if its cell in
            // the found row is non-empty and its name starts with the prefix for the current
            // language: 中文 for "cn" and 英文 for "en". Any other Language_sel value adds no items.
            // Items keep column order, so with "cn" and columns 中文1, 中文2, 英文1, only the 中文 cells
            // appear, first 中文1 and then 中文2.
            for (int i = 0; i < Sqlcode.combxTabel.Columns.Count - 2; i++)      //通过行号，把列表内容中中文/英文+选项内容写入Combox_DG，列数为combxTabel的列数-2
            {
                if (Sqlcode.combxTabel.Rows[row_Id][i].ToString() != "")       //选项为空，无需写入
                {
                    if (Form5.Language_sel == "cn" && Sqlcode.combxTabel.Columns[i].ColumnName.Substring(0, 2) == "中文")
                    {
                        Form1.F1.combox_dg.Items.Add(Sqlcode.combxTabel.Rows[row_Id][i].ToString());
                    }
                    if (Form5.Language_sel == "en" && Sqlcode.combxTabel.Columns[i].ColumnName.Substring(0, 2) == "英文")
                    {
                        Form1.F1.combox_dg.Items.Add(Sqlcode.combxTabel.Rows[row_Id][i].ToString());
                    }
                }
            }
            // The text is cleared so the list opens with no value preselected, even though the
            // items are loaded.
            Form1.F1.combox_dg.Text = "";
            // GetCellDisplayRectangle is relative to the grid's client area. Adding the grid's
            // Location moves it into the coordinate space of the grid's parent, so the combo box
            // covers the current cell when both share a parent. CurrentCell must be non-null here.
            int x = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).X + Form1.F1.dataGridView1.Location.X;
            int y = Form1.F1.dataGridView1.GetCellDisplayRectangle(Form1.F1.dataGridView1.CurrentCell.ColumnIndex, Form1.F1.dataGridView1.CurrentCell.RowIndex, false).Y + Form1.F1.dataGridView1.Location.Y;
            Form1.F1.combox_dg.Location = new System.Drawing.Point(x, y );
            // Width and background are copied from the 设置值 column and from the current row's 设置值
            // cell style. The overlay therefore matches the set-value cell it edits.
            Form1.F1.combox_dg.Width = Form1.F1.dataGridView1.Columns[Form5.Param_TB_Column_Name.设置值].Width;
            Form1.F1.combox_dg.BackColor = Form1.F1.dataGridView1.Rows[Form1.F1.dataGridView1.CurrentCell.RowIndex].Cells[Form5.Param_TB_Column_Name.设置值].Style.BackColor;
            Form1.F1.combox_dg.Visible = true;                   //显示Combox
            // Setting DroppedDown opens the list at once, so one click on the cell shows its
            // options.
            Form1.F1.combox_dg.DroppedDown = true;                                        //是否鼠标弹下去
        }

        //刷新DataGridView当前值
        public static void mov_DataGridView(DataGridView dataGridView, UInt16[] read_arry)
        {
            // movAddr is the word cursor into read_arry. Int16 and UInt16 rows move it by 1, Int32
            // and UInt32 rows by 2, and any other type by 0. For example, rows typed UInt16,
            // Int32, Int16 read words 0, then 1–2, then 3.
            int movAddr = 0;

            for (int i = 0; i < dataGridView.RowCount; i++)
            {
                int rows_num = i;             //保留关键索引
                string funWordSz = "";

                // The loop bound comes from the dataGridView argument, but types and values come
                // from Form1.F1.dataGridView1. Both must have the same rows, and each row needs a
                // non-null 数据类型 value.
                string dataType = Form1.F1.dataGridView1.Rows[rows_num].Cells[Form5.Param_TB_Column_Name.数据类型].Value.ToString();
                // rowAddr keeps this row's starting word. The catch uses it to restore the cursor
                // whatever point the failure reached.
                int rowAddr = movAddr;        //本行的起始位置

                try
                {
                    if (dataType == "Int16" || dataType == "UInt16")
                    {
                        switch (dataType)
                        {
                            case "UInt16":
                                funWordSz = read_arry[movAddr].ToString();
                                break;
                            case "Int16":
                                // Int16 is read as two's complement. Raw 65535 becomes 65535 −
                                // 65536 = −1, and raw 32768 becomes −32768. Raw 32767 and below
                                // are shown as they are.
                                if (read_arry[movAddr] > Int16.MaxValue)
                                {
                                    funWordSz = ((Int32)read_arry[movAddr] - 0x10000).ToString();
                                }
                                if (read_arry[movAddr] <= Int16.MaxValue)
                                {
                                    funWordSz = read_arry[movAddr].ToString();
                                }
                                break;
                        }
                        movAddr = movAddr + 1;
                    }

                    if (dataType == "Int32" || dataType == "UInt32")
                    {
                        switch (dataType)
                        {
                            case "UInt32":
                                // Word order follows Form1.currt_word_seq[0]. When it is 1, the
                                // low word comes first; when it is 0, the high word comes first.
                                // For example, words [0x1170, 0x0001] with order 1 give 0x00011170
                                // = 70000. Any other order value leaves the text "" but still uses
                                // two words.
                                if (Form1.currt_word_seq[0] == 1)
                                    funWordSz = ((UInt32)(read_arry[movAddr + 1] << 16 | read_arry[movAddr])).ToString();
                                if (Form1.currt_word_seq[0] == 0)
                                    funWordSz = ((UInt32)(read_arry[movAddr] << 16 | read_arry[movAddr + 1])).ToString();
                                break;
                            case "Int32":
                                if (Form1.currt_word_seq[0] == 1)
                                    funWordSz = Convert.ToInt32(read_arry[movAddr + 1] << 16 | read_arry[movAddr]).ToString();
                                if (Form1.currt_word_seq[0] == 0)
                                    funWordSz = Convert.ToInt32(read_arry[movAddr] << 16 | read_arry[movAddr + 1]).ToString();
                                break;
                        }
                        // Two words are used for a 32-bit row, so the next row starts right after
                        // this row's high and low words.
                        movAddr = movAddr + 1;
                        movAddr = movAddr + 1;
                    }
                    // Types other than the four leave "" here. cellSet_Check skips rows whose
                    // current value is blank, so such rows never get a √.
                    Form1.F1.dataGridView1.Rows[rows_num].Cells[Form5.Param_TB_Column_Name.当前值].Value = funWordSz;
                }
                catch (Exception ee)  //报错:控件间联动(例如DI1输入功能和DI1输入状态灯)存在可能
                {
                    // Only the last failing row's message survives a pass, because each failure
                    // overwrites the Form1 message fields.
                    string errName = Form1.F1.dataGridView1.Rows[rows_num].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = errName + ee.Message;

                    // The failed row still takes its one or two words, counted from where it
                    // began, so every later row keeps reading from its own place in the buffer
                    // whether the read or the cell write threw.
                    if (dataType == "Int16" || dataType == "UInt16")
                    {
                        movAddr = rowAddr + 1;
                    }
                    if (dataType == "Int32" || dataType == "UInt32")
                    {
                        movAddr = rowAddr + 1;
                        movAddr = movAddr + 1;
                    }
                }
            }
        }

        // 数据下载处理部分--------------开始
        #region 数据下载处理部分
        //组织下载数据（统计需要写入电机的数据）
        //由当前数据与下载值差别协助判断是否要下载
        public static ushort[] dataGridView_DownRdy(DataGridView dataGridView1)
        {
            // The list collects grid row indexes, not device addresses. downData turns each one
            // into an address and words.
            List<ushort> aa = new List<ushort>();

            //1.先化简，将非量化与量化分类导入到存储区
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // The first pass takes √ rows whose function number does not start with H03 or
                // H17. The second pass appends √ rows that do, so those two groups always come
                // last, each pass in grid order. For example, √ on rows 2 (H01_…), 5 (H03_02) and
                // 9 (H05_…) returns [2, 9, 5]. Function numbers must have at least three
                // characters and 状态 must be non-null.
                if (    dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.状态].Value.ToString() == "√" &&
                        dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) != "H03" &&
                        dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) != "H17")
                {
                    aa.Add((UInt16)i);
                }
            }
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    if (dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H03"
                    || dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H17"
                    )
                    {
                        aa.Add((UInt16)i);
                    }
                }
            }
            return aa.ToArray();
        }

        //使能下载检查
        public static bool downSonCherk(DataGridView dataGridView1, int rowsId)
        {
            // The row is refused only when its 修改方式 is 使能断开 and Form1.son is true. The warning is
            // left in the Form1 message fields for the caller to show, and the row number itself
            // is not changed.
            if (dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() == Form5.Param_att_Text.使能断开 && Form1.son == true)
            {
                string errName = dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString() + "\r\n";
                Form1.my_MessageBoxgrade = Form5.Show_Head.警告;
                Form1.my_MessageBoxwarning = errName + Form5.Show_Text.电机已使能_请先将电机失能再下载;
                return false;
            }
            return true;
        }

        //密码下载检查
        public static bool downPasswordCheck(DataGridView dataGridView1, int rowsId)
        {
            //H02_31 权限设置 当H02_30为496(0x1F0)时，才可以正常使用下载按钮写入此参数
            if (dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString() == "H02_31")
            {
                string getValue = dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString();   //当前参数设置值(H02_31)
                // Only set values 3, 4 and 5 are gated. Any other H02_31 value, and any other row,
                // passes. The H02_30 current value is looked up in Form1.F1.dataGridView1 by name,
                // whichever grid was passed in.
                if (getValue == "5" || getValue == "4" || getValue == "3")
                {
                    if (Convert.ToUInt16(Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H02_30")].Cells[Form5.Param_TB_Column_Name.当前值].Value) != 496)      //当前值
                    {
                        Form1.my_MessageBoxgrade = Form5.Show_Head.警告;
                        Form1.my_MessageBoxwarning = "H02_31" + Form5.Show_Text.此选项需要密码权限;
                        return false;
                    }
                }
            }
            return true;
        }

        //下载数据合成，返回下载地址和下载数值
        public static ushort[][] downData(DataGridView dataGridView1, int rowsId)
        {
            // Element [0] is a one-word address array. Element [1] gets one word for 16-bit types
            // or two for 32-bit types, for the address taken from the row's function number.
            ushort[][] downDatabuf = new ushort[2][];       //地址，数值
            downDatabuf[0] = new ushort[1];
            ushort funAddr;                         //地址
            ushort[] funWord_16 = new ushort[1];    //16位数值
            ushort[] funWordSz = new ushort[2];     //32位数值
            funAddr = Sqlcode.funNameToAddr(dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString());
            downDatabuf[0][0] = funAddr;

            object getValue;
            getValue = dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.设置值].Value;         //读取 Setvalue
            switch (dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.数据类型].Value.ToString())
            {
                case "UInt16":
                    UInt16 uuuCache;
                    // Convert throws on a non-numeric or out-of-range set value, and nothing in
                    // this method catches it. cellSet_Check's range check is what keeps such
                    // values out beforehand.
                    uuuCache = Convert.ToUInt16(getValue);
                    funWord_16[0] = uuuCache;
                    downDatabuf[1] = funWord_16;
                    break;
                case "Int16":
                    Int16 iiiCache;
                    iiiCache = Convert.ToInt16(getValue);
                    // A negative Int16 is turned into its unsigned word by adding 65536. For
                    // example, −1 becomes 65535 and −32768 becomes 32768, the same bits that
                    // mov_DataGridView reads back as negative.
                    if (iiiCache < 0)
                    {
                        uuuCache = (UInt16)(iiiCache + 65536);
                    }
                    else
                    {
                        uuuCache = (UInt16)iiiCache;
                    }
                    funWord_16[0] = uuuCache;
                    downDatabuf[1] = funWord_16;
                    break;
                case "UInt32":
                    UInt32 uuuCache1;
                    uuuCache1 = Convert.ToUInt32(getValue);
                    // This uses the same word order rule as mov_DataGridView, so a value written
                    // and read back round-trips. For example, 70000 = 0x00011170 gives [0x1170,
                    // 0x0001] with order 1 and [0x0001, 0x1170] with order 0.
                    if (Form1.currt_word_seq[0] == 1)
                    {
                        funWordSz[0] = Convert.ToUInt16(uuuCache1 & 0xFFFF);
                        funWordSz[1] = Convert.ToUInt16(uuuCache1 >> 16);
                    }
                    if (Form1.currt_word_seq[0] == 0)
                    {
                        funWordSz[1] = Convert.ToUInt16(uuuCache1 & 0xFFFF);
                        funWordSz[0] = Convert.ToUInt16(uuuCache1 >> 16);
                    }
                    downDatabuf[1] = funWordSz;
                    break;
                case "Int32":
                    UInt32 uuuCache2;
                    Int32 iiiCache1;
                    iiiCache1 = Convert.ToInt32(getValue);
                    if (iiiCache1 < 0)
                    {
                        // Adding 2^32 as Int64 avoids int overflow. For example, −2 becomes
                        // 4294967294 = 0xFFFFFFFE, which gives [0xFFFE, 0xFFFF] with order 1.
                        uuuCache2 = (UInt32)(iiiCache1 + (Int64)0x100000000);
                    }
                    else
                    {
                        uuuCache2 = (UInt32)iiiCache1;
                    }
                    if (Form1.currt_word_seq[0] == 1)
                    {
                        funWordSz[0] = (UInt16)(uuuCache2 & 0xFFFF);
                        funWordSz[1] = (UInt16)(uuuCache2 >> 16);
                    }
                    if (Form1.currt_word_seq[0] == 0)
                    {
                        funWordSz[1] = (UInt16)(uuuCache2 & 0xFFFF);
                        funWordSz[0] = (UInt16)(uuuCache2 >> 16);
                    }
                    downDatabuf[1] = funWordSz;
                    break;
                // For an unknown type the value array at [1] stays null and only the address is
                // filled. An error message is set for the caller.
                default:
                    string errName = dataGridView1.Rows[rowsId].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = errName + Form5.Show_Text.数据类型异常;
                    break;
            }
            return downDatabuf;
        }
        #endregion
        // 数据下载处理部分--------------结束

        #region 其它子功能

        //下载完成后，将dataGridView1对应参数的设定值清除
        public static void cellSetClear(DataGridView dataGridView1)
        {
            // Only the set values of H02_30, H02_31, H05_30, H0D_00, H0D_01 and H0D_20 are
            // cleared, and always in Form1.F1.dataGridView1. The loop stops at H0D_20, so the
            // other five names must come before it in dgvAllParamName_Id to be reached.
            for (int i = 0; i < Sqlcode.dgvAllParamName_Id.Count; i++)
            {
                if (Sqlcode.dgvAllParamName_Id[i] == "H02_30")
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                if (Sqlcode.dgvAllParamName_Id[i] == "H02_31")
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";


                if (Sqlcode.dgvAllParamName_Id[i] == "H05_30")
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";


                if (Sqlcode.dgvAllParamName_Id[i] == "H0D_00")
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                if (Sqlcode.dgvAllParamName_Id[i] == "H0D_01")
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                if (Sqlcode.dgvAllParamName_Id[i] == "H0D_20")
                {
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                    break;
                }
            }
        }

        //检查设置值是否合法，并标记需要下载的参数状态
        public static void cellSet_Check(DataGridView dataGridView1)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                int n = i;
                // A row is checked only if its set value is non-empty and not "---" (the lock mark
                // written by password_check), its current value is non-empty, and it is not
                // display-only. Any other row has its √ cleared in the else branch.
                if (dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() != "" && dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() != "---"
                && dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString() != "" && dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() != Form5.Param_att_Text.仅显示)
                {
                    try
                    {
                        // Form1.modeName selects the rule. A mode other than the two handled
                        // leaves the row's √ as it was, but it still gets recoloured below.
                        switch (Form1.modeName)
                        {
                            case "通讯模式":
                                // All four cells are parsed as Int64, so both the Int32 and UInt32
                                // ranges fit. A parse failure in any of them goes to the catch.
                                long set_arry = Convert.ToInt64(dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString());
                                long current_arry = Convert.ToInt64(dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString());
                                long min_arry = Convert.ToInt64(dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.最小值].Value.ToString());
                                long max_arry = Convert.ToInt64(dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.最大值].Value.ToString());
                                if (set_arry > max_arry || set_arry < min_arry)            //检查设置值是否满足条件
                                {
                                    dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";            //不满足条件就把这个设置值清除
                                    string errName = dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
                                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                                    Form1.my_MessageBoxwarning = errName + Form5.Show_Text.设置值不在范围内_已重置_请重新输入;
                                    // continue skips the recolouring below, so the row keeps its
                                    // previous status colour. For example, with min 0 and max 100,
                                    // a set value of 150 is cleared here.
                                    continue;
                                }
                                //长参数不一样就加上状态
                                Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Value = ((set_arry != current_arry) ? "√" : "");
                                break;
                            case "广播模式":
                                // In broadcast mode there is no range check or comparison. The
                                // guard above has already ensured a non-empty set value, so every
                                // row that reaches here gets √.
                                Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Value = ((dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() != "") ? "√" : "");
                                break;
                        }
                    }
                    catch
                    {
                        // This handles any of the four cells failing to parse. The set value is
                        // cleared and the loop moves on without recolouring, just like the
                        // out-of-range path.
                        dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";            //不满足条件就把这个设置值清除
                        string errName = dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                        Form1.my_MessageBoxwarning = errName + Form5.Show_Text.设置值为非法数值_已重置_请重新输入;
                        continue;
                    }
                }
                else
                {
                    Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Value = "";
                }
                // A √ row gets white text on dark green. A blank status takes its background from
                // the same row's 功能编号 cell, restoring the row's normal look.
                if (Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Style.ForeColor = System.Drawing.Color.White;
                    Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Style.BackColor = System.Drawing.Color.DarkGreen;
                }
                if (Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.状态].Style.BackColor = Form1.F1.dataGridView1.Rows[n].Cells[Form5.Param_TB_Column_Name.功能编号].Style.BackColor;
                }
            }
        }
        #endregion

        #region 刷新DataGridView监控参数并处理

        /// <summary>
        /// Each step reads the current-value cells, so this should run after mov_DataGridView has
        /// refreshed them for the latest poll.
        /// </summary>
        public static void read_status_data_process()
        {
            io_fun_process();
            io_status_process();
            motor_status_process();
            motor_err_show();
            password_check();
        }

        //IO输入输出功能处理
        public static void io_fun_process()
        {
            // There are five digital inputs and five digital outputs. Each gets a function caption
            // from combxTabel chosen by its current function code.
            string[] io_in = new string[5];
            string[] io_out = new string[5];
            for (int i = 0; i < 5; i++)
            {
                // Sqlcode.H03_02 and Sqlcode.H04_00 are row indexes, and the functions sit on
                // every second row: DI1 at H03_02, DI2 two rows later, and so on. This matches the
                // case labels H03_02 to H03_10 and H04_00 to H04_08 below.
                io_in[i] = Form1.F1.dataGridView1.Rows[Sqlcode.H03_02 + i * 2].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
                io_out[i] = Form1.F1.dataGridView1.Rows[Sqlcode.H04_00 + i * 2].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString(); //IO输出功能起始地址 H04_00

                // The prefix turns a code into a combxTabel column name. For example, current
                // value "3" with "cn" becomes column 中文3, and any other language selection uses
                // 英文. A code with no such column makes the DataRow indexer throw.
                if (Form5.Language_sel == "cn")                             //中英文
                {
                    io_in[i] = "中文" + io_in[i];
                    io_out[i] = "中文" + io_out[i];
                }
                else
                {
                    io_in[i] = "英文" + io_in[i];
                    io_out[i] = "英文" + io_out[i];
                }
            }
            // Each matching function-number row fills one text box with the caption in the column
            // built above. Rows for other function numbers are ignored.
            for (int i = 0; i < Sqlcode.combxTabel.Rows.Count; i++)
            {
                switch (Sqlcode.combxTabel.Rows[i][Form5.Combx_TB_Column_Name.功能编号].ToString())
                {
                    case "H03_02":
                        Form1.F1.DI1关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_in[0]].ToString();
                        break;
                    case "H03_04":
                        Form1.F1.DI2关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_in[1]].ToString();
                        break;
                    case "H03_06":
                        Form1.F1.DI3关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_in[2]].ToString();
                        break;
                    case "H03_08":
                        Form1.F1.DI4关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_in[3]].ToString();
                        break;
                    case "H03_10":
                        Form1.F1.DI5关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_in[4]].ToString();
                        break;
                    case "H04_00":
                        Form1.F1.DO1关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_out[0]].ToString();
                        break;
                    case "H04_02":
                        Form1.F1.DO2关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_out[1]].ToString();
                        break;
                    case "H04_04":
                        Form1.F1.DO3关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_out[2]].ToString();
                        break;
                    case "H04_06":
                        Form1.F1.DO4关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_out[3]].ToString();
                        break;
                    case "H04_08":
                        Form1.F1.DO5关联功能文本框.Text = Sqlcode.combxTabel.Rows[i][io_out[4]].ToString();
                        break;
                }
            }
        }

        public static void io_status_process()
        {
            // Each status word becomes a binary string padded to 10 digits, and the last character
            // is bit 0. For example, 5 gives "0000000101": DI1 ON, DI2 OFF, DI3 ON, DI4 and DI5
            // OFF. Longer strings still give bits 0–4 counted from the end.
            string H0B_03 = Convert.ToString(Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_03].Cells[Form5.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');
            string H0B_05 = Convert.ToString(Convert.ToInt32(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_05].Cells[Form5.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');

            //输入状态灯
            lamp(Form1.F1.DI1输入状态灯, H0B_03.Substring(H0B_03.Length - 1, 1));
            lamp(Form1.F1.DI2输入状态灯, H0B_03.Substring(H0B_03.Length - 2, 1));
            lamp(Form1.F1.DI3输入状态灯, H0B_03.Substring(H0B_03.Length - 3, 1));
            lamp(Form1.F1.DI4输入状态灯, H0B_03.Substring(H0B_03.Length - 4, 1));
            lamp(Form1.F1.DI5输入状态灯, H0B_03.Substring(H0B_03.Length - 5, 1));

            //输出状态灯
            lamp(Form1.F1.DO1输出状态灯, H0B_05.Substring(H0B_05.Length - 1, 1));
            lamp(Form1.F1.DO2输出状态灯, H0B_05.Substring(H0B_05.Length - 2, 1));
            lamp(Form1.F1.DO3输出状态灯, H0B_05.Substring(H0B_05.Length - 3, 1));
            lamp(Form1.F1.DO4输出状态灯, H0B_05.Substring(H0B_05.Length - 4, 1));
            lamp(Form1.F1.DO5输出状态灯, H0B_05.Substring(H0B_05.Length - 5, 1));
        }

        public static void lamp(Label label, string str0_1)
        {
            // Only "0" and "1" change the label. Any other string leaves its colour and text as
            // they were.
            switch (str0_1)
            {
                case "0":
                    label.BackColor = System.Drawing.Color.WhiteSmoke;
                    label.Text = Form5.F1_Fixed_Con_Text.状态指示OFF;
                    break;
                case "1":
                    label.BackColor = System.Drawing.Color.MediumSpringGreen;
                    label.Text = Form5.F1_Fixed_Con_Text.状态指示ON;
                    break;
            }
        }

        public static void motor_status_process()
        {
            Form1.F1.label_当前位置.Text = Form1.F1.dataGridView1.Rows[Sqlcode.H0B_07].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
            Form1.F1.label_当前速度.Text = Form1.F1.dataGridView1.Rows[Sqlcode.H0B_00].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
            // Current is the raw value × 0.01 with two decimals; for example, 250 shows as "2.50".
            // Torque and voltage are the raw value × 0.1 with one decimal; for example, 123 shows
            // as "12.3". The "N" format also inserts the current culture's group separators.
            Form1.F1.label_当前电流.Text = (Convert.ToSingle(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_24].Cells[Form5.Param_TB_Column_Name.当前值].Value) * 0.01).ToString("N2");  //N2输出数据两位小数     
            Form1.F1.label_当前转矩.Text = (Convert.ToSingle(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_12].Cells[Form5.Param_TB_Column_Name.当前值].Value) * 0.1).ToString("N1");  //N1输出数据一位小数  
            Form1.F1.label_当前电压.Text = (Convert.ToSingle(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_26].Cells[Form5.Param_TB_Column_Name.当前值].Value) * 0.1).ToString("N1");     //三个归一化物理量处理
            Form1.F1.label_脉冲个数.Text = Form1.F1.dataGridView1.Rows[Sqlcode.H0B_13].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();

            //电机使能状态
            if (Form1.son == false)
            {
                Form1.F1.label_使能状态.Text = Form5.F1_Fixed_Con_Text.电机使能OFF;
            }
            if (Form1.son == true)
            {
                Form1.F1.label_使能状态.Text = Form5.F1_Fixed_Con_Text.电机使能ON;
            }
            // These copy into a second pair of labels, so they must run after the enable-state and
            // position labels above are set.
            Form1.F1.label电机使能状态.Text = Form1.F1.label_使能状态.Text;
            Form1.F1.label电机当前位置.Text = Form1.F1.label_当前位置.Text;

            //控制模式，显示关键词（分割显示）
            switch (Form1.F1.dataGridView1.Rows[Sqlcode.H02_00].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString())
            {
                // Only codes 0, 1, 2 and 8 have text. Any other H02_00 value leaves the mode label
                // showing its previous text.
                case "0":
                    Form1.F1.label_海康当前控制模式.Text = "0:速度模式";
                    break;
                case "1":
                    Form1.F1.label_海康当前控制模式.Text = "1:位置模式";
                    break;
                case "2":
                    Form1.F1.label_海康当前控制模式.Text = "2:转矩模式";
                    break;
                case "8":
                    Form1.F1.label_海康当前控制模式.Text = "8:CanOpen模式";
                    break;
            }

            //显示速度
            Form1.F1.dataGridView1.Rows[Sqlcode.H02_00].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
            // The speed feedback label copies label_当前速度, which was set from H0B_00 earlier in
            // this method.
            Form1.F1.label_海康当前速度反馈.Text = Form1.F1.label_当前速度.Text;
        }

        public static void motor_err_show()
        {
            int rows_num = 65535;
            // H0B_34 holds the alarm code, and 0 means no alarm.
            UInt16 errCode = Convert.ToUInt16(Form1.F1.dataGridView1.Rows[Sqlcode.H0B_34].Cells[Form5.Param_TB_Column_Name.当前值].Value);
            if (errCode != 0)
            {
                // The code is written as hex, padded to three digits and uppercased. For example,
                // 0x101 becomes "Er.101" and 0x0A becomes "Er.00A", which must match the 报警码
                // column's text exactly.
                string caches = Convert.ToString((Int32)errCode, 16).PadLeft(3, '0');
                string caches_1 = "Er." + caches.ToUpper();            //必须这样

                // The panel is rewritten only when the alarm changes. Polling the same alarm again
                // does no work, and the text is not repainted.
                if (old_errCode != caches_1)
                {
                    for (int i = 0; i < Sqlcode.alarmTabel.Rows.Count; i++)
                    {
                        if (Sqlcode.alarmTabel.Rows[i][Form5.Alarm_TB_Column_Name.报警码].ToString() == caches_1)      //在表中找关键词。
                        {
                            rows_num = i;
                            break;
                        }
                    }
                    // An alarm missing from alarmTabel is shown with 其它 and 未知 placeholders in the
                    // same red style. The user still sees that an alarm is active.
                    if (rows_num == 65535)  //找不到报警码时，处理
                    {
                        Form1.F1.dataGridView2.Rows[0].Cells[0].Value = Form5.Show_Text.其它;
                        Form1.F1.dataGridView2.Rows[0].Cells[1].Value = Form5.Show_Text.未知;
                        Form1.F1.dataGridView2.Rows[0].Cells[2].Value = Form5.Show_Text.未知;
                        Form1.F1.dataGridView2.Rows[0].Cells[3].Value = Form5.Show_Text.未知;
                        Form1.F1.text_报警信息显示.Text = Form5.Show_Text.未知;

                        Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        Form1.F1.text_报警信息显示.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        Form1.F1.dataGridView2.Rows[0].Cells[0].Value = Sqlcode.alarmTabel.Rows[rows_num][Form5.Alarm_TB_Column_Name.报警码].ToString();
                        Form1.F1.dataGridView2.Rows[0].Cells[1].Value = Sqlcode.alarmTabel.Rows[rows_num][Form5.Alarm_TB_Column_Name.类型].ToString();
                        Form1.F1.dataGridView2.Rows[0].Cells[2].Value = Sqlcode.alarmTabel.Rows[rows_num][Form5.Alarm_TB_Column_Name.故障名称].ToString();
                        Form1.F1.dataGridView2.Rows[0].Cells[3].Value = Sqlcode.alarmTabel.Rows[rows_num][Form5.Alarm_TB_Column_Name.能否复位].ToString();
                        Form1.F1.text_报警信息显示.Text = Sqlcode.alarmTabel.Rows[rows_num][Form5.Alarm_TB_Column_Name.报警原因].ToString();

                        Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        Form1.F1.text_报警信息显示.ForeColor = System.Drawing.Color.Red;
                    }
                }
                // This runs on every non-zero poll, so an alarm that stays the same is skipped on
                // the next poll.
                old_errCode = caches_1;
            }

            // A zero code clears the panel, restores black text and empties old_errCode.
            if (errCode == 0)
            {
                old_errCode = "";
                Form1.F1.dataGridView2.Rows[0].Cells[0].Value = "";
                Form1.F1.dataGridView2.Rows[0].Cells[1].Value = "";
                Form1.F1.dataGridView2.Rows[0].Cells[2].Value = "";
                Form1.F1.dataGridView2.Rows[0].Cells[3].Value = "";
                Form1.F1.text_报警信息显示.Text = "";

                Form1.F1.dataGridView2.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                Form1.F1.text_报警信息显示.ForeColor = System.Drawing.Color.Black;
            }
        }

        public static void password_check()
        {
            // The H02_30 current value drives all of the locks below: 496 unlocks the H00 group
            // and H0A_44 to H0A_51, and 622 unlocks H00_28.
            UInt16 getEEprom_H02_30 = Convert.ToUInt16(Form1.F1.dataGridView1.Rows[Sqlcode.H02_30].Cells[Form5.Param_TB_Column_Name.当前值].Value);   //读取当前值
            if (getEEprom_H02_30 == 496)  //解锁，可以修改                                                                                   
            {
                // A "---" in the H00_11 set value marks the group as still locked. Unlocking
                // clears it to "", so later polls that still read 496 skip this block and do not
                // wipe values the user has typed.
                if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H00_11")].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() == "---")   //如果处于使能下载模式时
                {
                    //H00组设置可修改，设定时会在设定按钮时统一检查
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[0].Count; i++)
                    {
                        // H00_28 has its own gate below, and display-only rows stay locked even
                        // when the group is unlocked.
                        if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString() != "H00_28"
                            && Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() != Form5.Param_att_Text.仅显示)

                        {
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                    }
                    // The loop stops at H0A_51, so H0A_44 and H0A_47 to H0A_50 must come before it
                    // in dgvAllParamName_Id to be unlocked.
                    for (int i = 0; i < Sqlcode.dgvAllParamName_Id.Count; i++)
                    {
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_44")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_47")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_48")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_49")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_50")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_51")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                            break;
                        }
                    }
                    Form1.F1.menu全部参数恢复.Enabled = true;
                    Form1.F1.menu注册参数恢复.Enabled = true;
                }
            }

            else    // getEEprom_H02_30 != 496                                                                                                  
            {
                // The lock branch runs only while H00_11 is writable or not showing "---", which
                // in practice means once after an unlock. It writes "---" over any set values
                // entered in the H00 group and in H0A_44 to H0A_51. The "---" also makes
                // cellSet_Check skip those rows.
                if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H00_11")].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly == false || Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H00_11")].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() != "---")
                {

                    // Unlike the unlock branch, display-only rows are included here, so every H00
                    // row except H00_28 ends up read-only with "---".
                    for (int i = 0; i < Sqlcode.dgvGroup_ParamId[0].Count; i++)
                    {
                        if (Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString() != "H00_28")
                        {
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[Sqlcode.dgvGroup_ParamId[0][i]].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                    }
                    Form1.F1.menu全部参数恢复.Enabled = false;
                    Form1.F1.menu注册参数恢复.Enabled = false;
                    for (int i = 0; i < Sqlcode.dgvAllParamName_Id.Count; i++)
                    {

                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_44")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_47")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_48")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_49")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_50")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                        }
                        if (Sqlcode.dgvAllParamName_Id[i] == "H0A_51")
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
                            break;
                        }
                    }
                    Form1.F1.menu全部参数恢复.Enabled = false;
                    Form1.F1.menu注册参数恢复.Enabled = false;
                }
            }

            // H00_28 is writable only while H02_30 reads 622. The ReadOnly test means its set
            // value is cleared to "" once on unlock rather than on every poll. Any other value
            // relocks it and resets it to "---" on every poll.
            int rows_pw = Sqlcode.dgvAllParamName_Id.IndexOf("H00_28");
            if (getEEprom_H02_30 == 622 && Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H00_28")].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly == true)
            {
                Form1.F1.dataGridView1.Rows[rows_pw].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = false;
                Form1.F1.dataGridView1.Rows[rows_pw].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
            }
            if (getEEprom_H02_30 != 622)
            {
                Form1.F1.dataGridView1.Rows[rows_pw].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form1.F1.dataGridView1.Rows[rows_pw].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
            }


            // Whenever the H02_30 set cell is found writable, it is locked again here along with
            // H02_31 and H0C_13. Each of these three ends this method read-only and showing "---".
            if (Form1.F1.dataGridView1.Rows[Sqlcode.H02_30].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly == false)
            {
                Form1.F1.dataGridView1.Rows[Sqlcode.H02_30].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form1.F1.dataGridView1.Rows[Sqlcode.H02_30].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";

                Form1.F1.dataGridView1.Rows[Sqlcode.H02_31].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form1.F1.dataGridView1.Rows[Sqlcode.H02_31].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";

                Form1.F1.dataGridView1.Rows[Sqlcode.H0C_13].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form1.F1.dataGridView1.Rows[Sqlcode.H0C_13].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";
            }
        }
        #endregion
    }
}
