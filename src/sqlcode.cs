/*
 * Loads parameter and reference tables from the drive's SQLite configuration database into shared
 * DataTables and grids. It also turns the parameter list into Modbus address chunks.
 * queryShowParamToDrive first reads the drive's list of parameter IDs over Modbus;
 * sql_QueryBigTabel then selects only those rows (sql_QuerySmlTabel loads its table whole), binds
 * them to the main grid, and calls get_param_info and then show_param_set_group. Those two walk
 * the grid rows to fill the static group lists, register counts, start-address/length chunks and
 * special-parameter row indices. All state is static and shared with the forms, and every query
 * uses the same connection, command and adapter, opening and closing the connection around a
 * single fill. funNameToAddr and addrToFunName convert between "Hxx_yy" function codes and 16-bit
 * Modbus addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms; 
using System.Data.SQLite; //引用数据库

using System.Runtime.InteropServices;//调用API函数能用到的
using System.Threading;//线程类用到
using System.IO.Ports; //串口类


namespace 低压伺服调试软件
{ 
    /// <summary>
    /// Has only static members, so every form reads and writes the same tables, lists and indices;
    /// there is no per-instance state.
    /// </summary>
    public class Sqlcode
    {
        /// <summary>
        /// Resolved against the process working directory when the type initializes, so the
        /// database is found only when the program runs from the folder that holds my_file.
        /// </summary>
        public static string dbPath = System.Environment.CurrentDirectory + "/my_file/EvvaTor.db";
        /// <summary>
        /// Created once and reused by every query method; each method opens it before its work and
        /// closes it afterwards, so it is closed between calls.
        /// </summary>
        public static SQLiteConnection con = new SQLiteConnection("data source=" + dbPath);
        /// <summary>
        /// The adapter and the command below are shared; each query rewrites CommandText and
        /// SelectCommand before filling, so no query depends on what an earlier call left in them.
        /// </summary>
        public static SQLiteDataAdapter da = new SQLiteDataAdapter();
        public static SQLiteCommand cmd = new SQLiteCommand();

        //软件初始化时要清0的参数
        public static ushort[] showParam_Number;
        /// <summary>
        /// Drive-reported parameter IDs, filled by queryShowParamToDrive and used by
        /// sql_QueryBigTabel to build its IN list; it stays null until the first complete read.
        /// </summary>
        public static ushort[] showParam_AllId; 
        /// <summary>
        /// Running register total built by get_param_info over the grid rows: 1 per 16-bit
        /// parameter, 2 per 32-bit parameter.
        /// </summary>
        public static int dgvAll_Registerlength = 0;//通讯参数长度，在选择串口后自动着获取参数进行加载，此项必须清0
        //需要特殊处理的参数索引值
        public static int H01_00_currt_mcuVersion_register_list_id;
        public static int H0C_26_com_word_seq_register_list_id;
        //绑定数据表
        public static System.Data.DataTable dgvparamTabel = new System.Data.DataTable();
        
        /// <summary>
        /// Each table is cleared and refilled by its own query method, so a repeated call replaces
        /// rows instead of appending to them.
        /// </summary>
        public static System.Data.DataTable combxTabel = new System.Data.DataTable();
        public static System.Data.DataTable alarmTabel = new System.Data.DataTable();
        public static System.Data.DataTable cia301Tabel = new System.Data.DataTable();
        public static System.Data.DataTable ciapdoTabel = new System.Data.DataTable();
        public static System.Data.DataTable cia402Tabel = new System.Data.DataTable();

        /// <summary>
        /// Codes are stored in grid row order, so index i matches dataGridView1 row i.
        /// </summary>
        public static List<string>  dgvAllParamName_Id = new List<string>();//所有功能参数的编号列表
        /// <summary>
        /// Stores grid row indices, not function codes.
        /// </summary>
        public static List<int>     dgvreadOnlyParam_Id = new List<int>();//所有仅显示参数的编号列表

        /// <summary>
        /// Thirteen groups keyed by function-code prefix in get_param_info; each list holds grid
        /// row indices in grid order, so element 0 is the group's first row.
        /// </summary>
        public static List<int>[]   dgvGroup_ParamId = new List<int>[13];//将所有参数分组的结果，一个参数编号列表，共13组×参数，记录在列表中的行索引
        /// <summary>
        /// Set by show_param_set_group only for groups that count registers; other entries keep
        /// their earlier value.
        /// </summary>
        public static int[]         dgvGroup_StartAddress = new int[13];//每组参数的起始地址
        public static int[]         dgvGroup_Registerlength = new int[13];//每组参数的寄存器地址长度
        //dgvAllParamName_List 、dgvReadOnlyParam、dgvGroup_ParamList    软件初始化都只获取一次
        //dgvGroup_StartAddress    每次获取数值都计算一次，保证数值的有效性
        public static List<ushort> StartAddress = new List<ushort>();
        /// <summary>
        /// Parallel with StartAddress: entry k is the register count of the chunk that begins at
        /// StartAddress[k]. get_param_info rebuilds both lists.
        /// </summary>
        public static List<ushort> Registerlength = new List<ushort>();
        //特殊功能的参数索引
        public static int H02_00 = 65535 ,
                        H02_30 = 65535 ,
                        H02_31 = 65535 ,
                        H03_02 = 65535 ,
                        H04_00 = 65535 ,
                        H0B_03 = 65535;
        public static int H0B_05 = 65535,
                           H0B_00 = 65535,
                           H0B_07 = 65535, 
                           H0B_12 = 65535; 
        public static int H0B_13 = 65535 ,
                           H0B_24 = 65535, 
                           H0B_26 = 65535,  
                           H0B_34 = 65535; 
        public static int H0C_13 = 65535 ;
        public static int H17_13 = 65535 ,
                           H17_22 = 65535, 
                           H17_23 = 65535 ,
                           H17_33 = 65535 ;
        public static int H17_43 = 65535 ,
                           H17_44 = 65535, 
                           H17_47 = 65535;
        public static int H30_01 = 65535 ,
                           H30_02 = 65535;
        public static int H32_02 = 65535;



        /// <summary>
        /// Stores the grid row index for the listed special codes; any other code is ignored. Each
        /// test is independent and rows are visited in order, so a code appearing on two rows keeps
        /// the later row. A field that no row matches stays at 65535, the value set by
        /// clear_param_name_dgv_index.
        /// </summary>
        public static void get_param_name_dgv_index(String fun_name, int rows_id)//记录下某个参数在dgv中的行索引
        {
            if (fun_name == "H02_00")
                H02_00 = rows_id;
            if (fun_name == "H02_30")
                H02_30 = rows_id;
            if (fun_name == "H02_31")
                H02_31 = rows_id;
            if (fun_name == "H03_02")
                H03_02 = rows_id;
            if (fun_name == "H04_00")
                H04_00 = rows_id;
            if (fun_name == "H0B_03")
                H0B_03 = rows_id;
            if (fun_name == "H0B_05")
                H0B_05 = rows_id;
            if (fun_name == "H0B_00")
                H0B_00 = rows_id;
            if (fun_name == "H0B_07")
                H0B_07 = rows_id;
            if (fun_name == "H0B_12")
                H0B_12 = rows_id;
            if (fun_name == "H0B_13")
                H0B_13 = rows_id;
            if (fun_name == "H0B_24")
                H0B_24 = rows_id;
            if (fun_name == "H0B_26")
                H0B_26 = rows_id;
            if (fun_name == "H0B_34")
                H0B_34 = rows_id;
            if (fun_name == "H0C_13")
                H0C_13 = rows_id;
            if (fun_name == "H17_13")
                H17_13 = rows_id;
            if (fun_name == "H17_22")
                H17_22 = rows_id;
            if (fun_name == "H17_23")
                H17_23 = rows_id;
            if (fun_name == "H17_33")
                H17_33 = rows_id;
            if (fun_name == "H17_43")
                H17_43 = rows_id;
            if (fun_name == "H17_44")
                H17_44 = rows_id;
            if (fun_name == "H17_47")
                H17_47 = rows_id;
            if (fun_name == "H30_01")
                H30_01 = rows_id;
            if (fun_name == "H30_02")
                H30_02 = rows_id;
            if (fun_name == "H32_02")
                H32_02 = rows_id;
        }//记录下某个参数在dgv中的行索引

        /// <summary>
        /// get_param_info calls this before scanning, so row indices from an earlier parameter list
        /// cannot carry over into the new one.
        /// </summary>
        public static void clear_param_name_dgv_index()//清空需要特殊处理的功能参数索引的值，用于连接状态改变时
        {
            H02_00 = 65535;
            H02_30 = 65535;
            H02_31 = 65535;
            H03_02 = 65535;
            H04_00 = 65535;
            H0B_03 = 65535;
            H0B_05 = 65535;
            H0B_00 = 65535;
            H0B_07 = 65535;
            H0B_12 = 65535;
            H0B_13 = 65535;
            H0B_24 = 65535;
            H0B_26 = 65535;
            H0B_34 = 65535;
            H0C_13 = 65535;
            H17_13 = 65535;
            H17_22 = 65535;
            H17_23 = 65535;
            H17_33 = 65535;
            H17_43 = 65535;
            H17_44 = 65535;
            H17_47 = 65535;
            H30_01 = 65535;
            H30_02 = 65535;
            H32_02 = 65535;
        }

        /// <summary>
        /// Opens the database only to count its tables and returns true just when there are exactly
        /// 7; an empty database counts zero and gives false.
        /// </summary>
        public static bool sqtable_check()//验证表是否存在 
        {
            //获取表数目
            int num;
            try
            {
            // A failed Open or count is reported as a missing or invalid database rather than
            // thrown, and the connection is closed again.
            con.Open();
            cmd.Connection = con;
            // sqlite_master lists all schema objects; the type filter keeps indexes, views and
            // triggers out of the count.
            String cmdstr = "SELECT COUNT(*) FROM sqlite_master where type = 'table' ";
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            num = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                return false;
            }
            con.Close();

            if (num != 7/*已有的表共7张*/)
                return false;

            return true;
        }
        /// <summary>
        /// Same pattern as the other loaders: open the shared connection, point the shared command
        /// at one table, clear the target DataTable, fill it, then close. This one binds no grid,
        /// while the CiA loaders below assign a DataSource after closing.
        /// </summary>
        public static void    sql_QueryCombxTabel()//查询下拉列表数据 
        {
            String cmdstr = "SELECT * FROM combxTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            combxTabel.Clear();
            da.Fill(combxTabel);
            con.Close(); 
        }

        public static void    sql_QueryAlarmTabel()//查询报警消息
        {
            String cmdstr = "SELECT * FROM alarmTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            alarmTabel.Clear();
            da.Fill(alarmTabel);
            con.Close();

        }
        public static void    sql_Query301Tabel()//查询cia301参数
        {
            String cmdstr = "SELECT * FROM cia301Tabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            cia301Tabel.Clear();
            da.Fill(cia301Tabel);
            con.Close();
            Form1.F1.dataGridView_301.DataSource = cia301Tabel;
        }
        public static void    sql_QueryPDOTabel()//查询PDO参数
        {
            String cmdstr = "SELECT * FROM ciapdoTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            ciapdoTabel.Clear();
            da.Fill(ciapdoTabel);
            con.Close();
            Form1.F1.dataGridView_pdo.DataSource = ciapdoTabel;
        }
        public static void    sql_Query402Tabel()//查询cia402参数
        {
            String cmdstr = "SELECT * FROM cia402Tabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            cia402Tabel.Clear();
            da.Fill(cia402Tabel);
            con.Close();
            Form1.F1.dataGridView_402.DataSource = cia402Tabel;
        }

        //从驱动端查询所有需要显示的参数及其个数
        public static void    queryShowParamToDrive(ushort queryNumberAddr, ushort queryIdAddr)
        {
           //S1.先获取数量
            showParam_Number = modbus.Modbus_Read_reg(Form1.station, queryNumberAddr, 1);
            // Every Modbus read is followed by this check; on a failed transfer the method returns
            // early and showParam_AllId keeps whatever it held before.
            if (!checkAccess())
                return;

            if (showParam_Number[0] < 130)//当驱动返回的参数列表过短时，直接退出，并发出强制关闭命令  至少要读一整个通讯字功能参数
            {
                Form1.forcedClosingroutine(Form5.Show_Text.可访问参数数量异常_强制退出软件, Form5.Show_Head.严重错误); 
                return;
            }

            //在规定的长度下读取完整长度的地址列表  
            ushort len_unit = (ushort)(showParam_Number[0] / 6);
            // The ID list is read in six requests: five of count/6 registers and a sixth that
            // carries the remainder. For a count of 134, len_unit is 22, the first five reads
            // return 110 values and the last asks for 134 - 110 = 24.
            ushort[][] readparan = new ushort[6][];//总共6组数据，每组数据以相同长度均分，最后一组取余下的长度
            readparan[0] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;
            readparan[1] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;
            readparan[2] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;
            readparan[3] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;
            readparan[4] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;
            // The last length equals len_unit plus count % 6, so it is never smaller than len_unit
            // and at most 5 larger.
            len_unit = (ushort)(showParam_Number[0] - len_unit * 5);
            readparan[5] = modbus.Modbus_Read_reg(Form1.station, queryIdAddr, len_unit);
            if (!checkAccess())
                return;

            
            //拼接到一起
            List<ushort> readparan_all = new List<ushort>();
            // Concatenation keeps the order of the six requests.
            for (int i = 0; i < 6; i++)
            {
                readparan_all.AddRange(readparan[i]);
            }
            // A reply of the wrong length in any single request makes the total differ from the
            // reported count, which ends the session in the same way as the threshold check.
            if (readparan_all.Count != showParam_Number[0])//当读回的参数个数与数量不一致时 则强制关闭，
            {
               
                Form1.forcedClosingroutine(Form5.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致, Form5.Show_Head.严重错误); 
                return;
            }
            //保存 
            showParam_AllId = new ushort[showParam_Number[0]];
            showParam_AllId = readparan_all.ToArray();
        }

        /// <summary>
        /// Treats any nonzero modbus_Tx_Status as a failed transfer and shows a modal error before
        /// returning false, so callers only need to return.
        /// </summary>
        private static bool checkAccess()//是否访问驱动失败，如果失败则报错
        {
            if (modbus.modbus_Tx_Status != 0)
            {
                MessageBox.Show(Form5.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接, Form5.Show_Head.错误, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
          

        /// <summary>
        /// Loads the whole smlTabel, without the drive ID filter used by sql_QueryBigTabel, then
        /// runs the same grid scan and tree rebuild.
        /// </summary>
        public static void sql_QuerySmlTabel()//查询简单参数
        {
            String cmdstr = "SELECT * FROM smlTabel";
            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            dgvparamTabel.Clear();
            da.Fill(dgvparamTabel);
            con.Close();
            Form1.F1.dataGridView1.DataSource = dgvparamTabel;

            // Order matters: get_param_info reads dataGridView1 rows, not the DataTable, so the
            // grid must be bound first. show_param_set_group then needs the group lists and counts
            // that get_param_info has just rebuilt.
            get_param_info();
            show_param_set_group();
        }  
        public static void    sql_QueryBigTabel()//查询参数表
        {
            //指定查询范围
            String cmdstr = "SELECT * FROM bigTabel where ID in(";
            // Builds the IN list from showParam_AllId, so queryShowParamToDrive must have filled
            // it first. For IDs 3, 7 and 12 the text becomes "SELECT * FROM bigTabel where ID
            // in(3,7,12)".
            for (int i = 0; i < showParam_AllId.Length; i++)
            {
                cmdstr += showParam_AllId[i] + ",";
            } 
            cmdstr = cmdstr.Substring(0, cmdstr.Length - 1);//去掉最后的,
            cmdstr += ")";

            con.Open();
            cmd.Connection = con;
            cmd.CommandText = cmdstr;
            cmd.CommandType = System.Data.CommandType.Text;
            da.SelectCommand = cmd;
            dgvparamTabel.Clear();
            da.Fill(dgvparamTabel);
            con.Close();
            Form1.F1.dataGridView1.DataSource = dgvparamTabel;

            // Uses the same bind, scan, then tree order as sql_QuerySmlTabel.
            get_param_info();
            show_param_set_group();
        }

        /// <summary>
        /// Walks every grid row once and rebuilds all derived state: the code list, the
        /// display-only rows, the special-parameter rows, the 13 group row lists and register
        /// counts, and the StartAddress/Registerlength chunk plan. Everything is reset at the top,
        /// so repeated calls do not accumulate.
        /// </summary>
        public static void    get_param_info()//获取每个参数的具体信息
        {
            string funcId_now,funname_up, funname_now;//当前行的功能编号，下一行的功能编号，当前行的功能组
            int count_p = 0;
            // One flag per chunk boundary, at 100, 200 and so on up to 700 registers. A flag stops
            // a boundary from being recorded twice when the total is 100 on one row and 101 on the
            // next.
            bool[] sign= new bool[7] {false,false,false,false,false,false,false} ;//S验证起始地址与寄存器长度 
            
            // Reset so that a list without H01_00 or H0C_26 leaves the offset at 65535.
            H01_00_currt_mcuVersion_register_list_id = 65535;
            
            H0C_26_com_word_seq_register_list_id = 65535;

            clear_param_name_dgv_index();
            dgvAllParamName_Id.Clear();
            dgvreadOnlyParam_Id.Clear();
            StartAddress.Clear();
            Registerlength.Clear();
             
            dgvAll_Registerlength = 0;
            // Each group gets a fresh list; dgvGroup_StartAddress is not reset here and is
            // recomputed in show_param_set_group.
            for (int i = 0; i < 13; i++)
            {
                dgvGroup_Registerlength[i] = 0;
                dgvGroup_ParamId[i] = new List<int>(); 
            }
            for (int i = 0; i < Form1.F1.dataGridView1.Rows.Count; i++)
            {
                // Each row needs non-null function-code and data-type cells, because ToString is
                // called on both values.
                funcId_now = Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取当前行的功能编号
                // The first three characters, such as "H0B" from "H0B_05", choose the group here
                // and the register counter in the switch below.
                funname_now = funcId_now.Substring(0, 3);
                string datatype = Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.数据类型].Value.ToString();
        
                //将dgv中的参数编号信息 及长度信息都统计起来
                dgvAllParamName_Id.Add(funcId_now);
                get_param_name_dgv_index(funcId_now, i);//记录一下某个参数的索引
                // Display-only rows get "---" and a read-only cell, so their setting value cannot
                // be edited in the grid.
                if (Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString() == Form5.Param_att_Text.仅显示)
                {
                    dgvreadOnlyParam_Id.Add(i);
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].Value = "---";//仅显示参数 设置值列不填写
                    Form1.F1.dataGridView1.Rows[i].Cells[Form5.Param_TB_Column_Name.设置值].ReadOnly = true;
                }

                // Prefixes outside these branches, such as H10 or H13, join no group. Because the
                // switch below has no default, they add no registers either, although their code
                // is still listed in dgvAllParamName_Id.
                if (funname_now == "H00" || funname_now == "H01")
                {
                    dgvGroup_ParamId[0].Add(i);
                }
                else if (funname_now == "H02")
                {
                    dgvGroup_ParamId[1].Add(i);
                }
                else if (funname_now == "H03" || funname_now == "H04")
                {
                    dgvGroup_ParamId[2].Add(i);
                }
                else if (funname_now == "H05")
                {
                    dgvGroup_ParamId[3].Add(i);
                }
                else if (funname_now == "H06")
                {
                    dgvGroup_ParamId[4].Add(i);
                }
                else if (funname_now == "H07")
                {
                    dgvGroup_ParamId[5].Add(i);
                }
                else if (funname_now == "H08" || funname_now == "H09" || funname_now == "H0A")
                {
                    dgvGroup_ParamId[6].Add(i);
                }
                else if (funname_now == "H0B")
                {
                    dgvGroup_ParamId[7].Add(i);
                }
                else if (funname_now == "H0C")
                {
                    dgvGroup_ParamId[8].Add(i);
                }
                else if (funname_now == "H0D" || funname_now == "H0E")
                {
                    dgvGroup_ParamId[9].Add(i);
                }
                else if (funname_now == "H11")
                {
                    dgvGroup_ParamId[10].Add(i);
                }
                else if (funname_now == "H12")
                {
                    dgvGroup_ParamId[11].Add(i);
                }
                else if (funname_now == "H17" || funname_now == "H30" || funname_now == "H31" || funname_now == "H32")
                {
                    dgvGroup_ParamId[12].Add(i);
                }
               
            
                // Register counting follows the same groups as the tree above. Only the
                // Int16/UInt16 types (1 register) and Int32/UInt32 types (2 registers) are
                // counted; any other type adds nothing.
                switch (funcId_now.Substring(0, 3))
                {
                    case "H00":
                    case "H01"://基本参数组 两个子组
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[0] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[0] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            if (funcId_now == "H01_00")
                            {
                                // Example: if 40 registers were counted before a UInt16 H01_00,
                                // the total becomes 41 and the offset is 40; for a 32-bit H01_00
                                // the offset points at the second of its two registers.
                                H01_00_currt_mcuVersion_register_list_id = dgvAll_Registerlength - 1;
                            }
                            break;
                        }
                    case "H02"://基本控制参数
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[1] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[1] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H03":
                    case "H04": //输入输出功能参数  两个子组
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[2] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[2] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H05":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[3] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[3] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H06":
                        {

                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[4] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[4] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H07":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[5] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[5] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H08":
                    case "H09":
                    case "H0A": //性能保护参数
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[6] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[6] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H0B":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[7] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[7] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H0C":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[8] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[8] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            if (funcId_now == "H0C_26")
                            {
                                // Uses the same last-register offset rule as H01_00.
                                H0C_26_com_word_seq_register_list_id = dgvAll_Registerlength - 1;
                            }
                            break;
                        }
                    case "H0D":
                    case "H0E" : //辅助功能参数
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[9] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[9] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H11":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[10] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[10] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H12":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[11] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[11] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                    case "H17":  //其它辅助参数
                    case "H30":
                    case "H31": //点动功能
                    case "H32":
                        {
                            if (datatype == "Int16" || datatype == "UInt16")
                            {
                                dgvGroup_Registerlength[12] += 1;
                                dgvAll_Registerlength += 1;
                            }
                            else if (datatype == "Int32" || datatype == "UInt32")
                            {
                                dgvGroup_Registerlength[12] += 2;
                                dgvAll_Registerlength += 2;
                            }
                            break;
                        }
                }

                //统计固定  8组  需要得到的参数    起始地址与长度
                if (dgvAll_Registerlength ==100 || dgvAll_Registerlength == 101)
                {
                    // The first chunk closes when the running total reaches 100. Totals grow by 0,
                    // 1 or 2 per row, so any list that passes 100 registers lands on 100 or 101,
                    // which is why both values are tested.
                    if (!sign[0])//当还未确认起始地址与长度 则验证
                    {
                        sign[0] = true;
                        // The first chunk always starts at H00_00, address 0, and its length is
                        // the total so far, either 100 or 101.
                        StartAddress.Add(funNameToAddr("H00_00"));
                        Registerlength.Add((ushort)(dgvAll_Registerlength));
                        // The next chunk starts at the following row's address, which assumes rows
                        // are in register order. Until the loop ends, StartAddress holds one more
                        // entry than Registerlength.
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 200 || dgvAll_Registerlength == 201)
                {
                    if (!sign[1])//当还未确认起始地址与长度 则验证
                    {
                        sign[1] = true; 
                        // Each later chunk length is the total minus all earlier lengths. If the
                        // boundaries are hit at 101 and then at 200, the second chunk is 200 - 101
                        // = 99.
                        Registerlength.Add((ushort)(dgvAll_Registerlength - Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 300 || dgvAll_Registerlength == 301)
                {
                    if (!sign[2])//当还未确认起始地址与长度 则验证
                    {
                        sign[2] = true;
                        Registerlength.Add((ushort)(dgvAll_Registerlength -Registerlength[1]- Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 400 || dgvAll_Registerlength == 401)
                {
                    if (!sign[3])//当还未确认起始地址与长度 则验证
                    {
                        sign[3] = true; 
                        Registerlength.Add((ushort)(dgvAll_Registerlength - Registerlength[2]- Registerlength[1]- Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 500 || dgvAll_Registerlength == 501)
                {
                    if (!sign[4])//当还未确认起始地址与长度 则验证
                    {
                        sign[4] = true;
                        Registerlength.Add((ushort)(dgvAll_Registerlength - Registerlength[3] - Registerlength[2]- Registerlength[1]- Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 600 || dgvAll_Registerlength == 601)
                {
                    if (!sign[5])//当还未确认起始地址与长度 则验证
                    {
                        sign[5] = true;
                        Registerlength.Add((ushort)(dgvAll_Registerlength - Registerlength[4] - Registerlength[3] -Registerlength[2]- Registerlength[1]- Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
                if (dgvAll_Registerlength == 700 || dgvAll_Registerlength == 701)
                {
                    if (!sign[6])//当还未确认起始地址与长度 则验证
                    {
                        sign[6] = true; 
                        // The seventh boundary is the last one tested. Registers past it all fall
                        // into the final chunk computed after the loop, so that chunk can exceed
                        // 100 when the total is large.
                        Registerlength.Add((ushort)(dgvAll_Registerlength - Registerlength[5] - Registerlength[4] - Registerlength[3] - Registerlength[2] - Registerlength[1] - Registerlength[0]));
                        funname_up = Form1.F1.dataGridView1.Rows[i + 1].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();//获取下一行的功能编号
                        StartAddress.Add(funNameToAddr(funname_up));
                    } 
                }
            }
            //统计最后一组参数的 参数长度
            
            for (int i = 0; i < Registerlength.Count; i++)//计算长度集合的总长
            {
                // The final chunk takes whatever is left after the recorded chunks. With a total
                // of 250 and chunks of 100 and 101, count_p is 201 and the last length is 49. With
                // fewer than 100 registers no boundary is hit, and this single entry is the whole
                // total.
                count_p += Registerlength[i];
            }
            Registerlength.Add((ushort)(dgvAll_Registerlength - count_p));

        }
        /// <summary>
        /// Recomputes each group's start address and rebuilds the tree with one node per non-empty
        /// group, in group order. Because empty groups are skipped, a node's index equals its group
        /// number only when every earlier group has rows.
        /// </summary>
        public static void show_param_set_group()//根据所选debug种类加载参数列表树形框
        {
            Form1.F1.treeView参数选择.Nodes.Clear();
            for (int i = 0; i < 13; i++)//显示有参数的组别
            {
                if (dgvGroup_Registerlength[i] > 0)//如果这组内的参数长度 =0 则认为该组无参数
                {
                    // A group's start is the Modbus address of its first grid row; a group with
                    // zero registers keeps its previous value.
                    dgvGroup_StartAddress[i] = funNameToAddr(Form1.F1.dataGridView1.Rows[dgvGroup_ParamId[i][0]].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString());//设置这组参数的起始地址
                }
                if (dgvGroup_ParamId[i].Count > 0)//如果该组下的参数个数 ≠0 则显示
                {
                    switch (i)
                    {
                        case 0:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.驱动电机参数);
                            break;
                        case 1:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.基本控制参数);
                            break;
                        case 2:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.输入输出参数);
                            break;
                        case 3:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.位置控制参数);
                            break;
                        case 4:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.速度控制参数);
                            break;
                        case 5:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.转矩控制参数);
                            break;
                        case 6:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.性能保护参数);
                            break;
                        case 7:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.监控显示参数);
                            break;
                        case 8:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.通讯设置参数);
                            break;
                        case 9:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.辅助功能参数);
                            break;
                        case 10:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.多段位置参数);
                            break;
                        case 11:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.多段速度参数);
                            break;
                        case 12:
                            Form1.F1.treeView参数选择.Nodes.Add(Form5.F1_Tab1_Con_Text.其它辅助参数);
                            break;
                        default: continue; 
                    }
                }
            }
        }

        //Modbus地址与功能名的转化
        public static string addrToFunName(int addr)//将modbus地址 转为 功能编号
        {
            // The high byte is written as two hex digits and the low byte as two decimal digits,
            // mirroring funNameToAddr. For 542, 542 / 256 = 2 gives "02" and 542 % 256 = 30 gives
            // "30", so the result is "H02_30".
            string sLeft = (addr / 256).ToString("X").PadLeft(2, '0');
            string sRight = (addr % 256).ToString().PadLeft(2, '0');
            return "H" + sLeft + "_" + sRight;
        }
        /// <summary>
        /// The two characters after "H" are read as hex and the two after the underscore as
        /// decimal, so "H0B_05" becomes 11 * 256 + 5 = 2821. The input must have the fixed "Hxx_yy"
        /// shape, because Substring and Convert throw on anything shorter or non-numeric.
        /// </summary>
        public static ushort funNameToAddr(string funName)//将功能编号 转为 modbus地址 
        {
            ushort left = Convert.ToUInt16(funName.Substring(1, 2), 16);
            ushort right = Convert.ToUInt16(funName.Substring(4, 2));
            return (ushort)(left * 256 + right);
        }
    }
}
