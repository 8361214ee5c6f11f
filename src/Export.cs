/*
 * Moves parameter tables between a DataGridView and CSV files, and loads a fixed vendor-info CSV
 * into static fields. Dg_To_Csv writes the grid columns from index 3 onward, keeps only those that
 * fit the current language, and quotes fields as needed. csv_To_Dgv reads a file back through
 * csv拆分 into csv_file_info_tabel, then copies one named column into the grid's set-value cells,
 * matching each CSV row to a grid row by function number through Sqlcode.dgvAllParamName_Id.
 * csv_To_form reads the vendor file with a plain comma split and keeps values from its last row in
 * version_info. Each method probes its file with FileIsUsed and reports outcomes through
 * Form1.my_MessageBoxgrade and my_MessageBoxwarning, while exceptions go to a message box.
 */
using System.Data.SQLite;
using System.Data;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;
using System.IO;
using System.Text;


namespace 低压伺服调试软件
{
	internal class Export
	{
		
        /// <summary>
        /// Holds the latest file read by csv_To_Dgv; its columns come from that file's header line,
        /// so its schema changes with every import.
        /// </summary>
        public static DataTable csv_file_info_tabel = new DataTable();
        /// <summary>
        /// Rows of the vendor info file read by csv_To_form; only its last row is copied into
        /// version_info.
        /// </summary>
        public static DataTable version_info_tabel = new DataTable();
        /// <summary>
        /// Set from the last row of version_info_tabel, with column 0 into Vxxx and column 3 into
        /// type; it keeps default values until csv_To_form completes.
        /// </summary>
        public static Export.Version_info version_info;
        public struct Version_info
        {
            public string Vxxx;
            public string type;
        }
        public static void Dg_To_Csv(DataGridView dataGridView1)
		{
            bool isChinese;
            string funName;
            FileStream fileStream;
            StreamWriter streamWriter;
            string header;
            // A grid with no columns or no rows only posts an error message and opens no dialog.
            if (dataGridView1.ColumnCount == 0 || dataGridView1.RowCount == 0)
			{
				Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
				Form1.my_MessageBoxwarning = Form5.Show_Text.参数导出错误_被导出的表格内容为空;
			}
			else
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.DefaultExt = "csv";
				saveFileDialog.Filter = "CSV文件(*.csv)|*.csv";
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.Title = Form5.Show_Text.CSV文件保存路径;
				// The suggested name is the parameter-file text followed by today's date as an
				// eight-digit year, month, day stamp.
				saveFileDialog.FileName = Form5.Show_Text.AIMtor参数文件 + DateTime.Now.ToString("yyyyMMdd");
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				else if (FileIsUsed(saveFileDialog.FileName) != 2)
				{
					// FileMode.Create truncates an existing file, so an earlier export with the
					// same name is replaced.
					fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
					streamWriter = new StreamWriter(fileStream, Encoding.Default);
					try
					{
						Form1.F1.progressBar1.Value = 0;
						// One progress step is for the header and one is for each data row.
						Form1.F1.progressBar1.Maximum = dataGridView1.Rows.Count + 1;
						Form1.F1.progressBar1.Visible = true;
						header = "";
						// Columns 0 to 2 are left out of both the header and the data lines.
						int headCol = 3;
						while (headCol < dataGridView1.Columns.Count)
						{
							isChinese = Tab0.IsChineseReg(dataGridView1.Columns[headCol].Name);
							// With "cn" only columns whose names test as Chinese pass, with "en"
							// only the others pass, and any other setting keeps every column. The
							// same test at the data loop keeps the header and the fields aligned.
							if ((Form5.Language_sel != "cn" || isChinese) && (Form5.Language_sel != "en" || !isChinese))
							{
								header += dataGridView1.Columns[headCol].Name;
								if (headCol < dataGridView1.Columns.Count - 1)
								{
									header += ",";
								}
								// This assigns 1 rather than adding, so the header counts as one
								// step however many columns pass.
								Form1.F1.progressBar1.Value = 1;
							}
							headCol++;
						}
						streamWriter.WriteLine(header);
						string password = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H02_30")].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
						int row = 0;
						while (row < dataGridView1.RowCount)
						{
							dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3);
							funName = dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.功能编号].Value.ToString();
							string modifyMode = dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.修改方式].Value.ToString();
							string factoryValue = dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.出厂值].Value.ToString();
							string line = "";
							int col = 3;
							while (col < dataGridView1.Columns.Count)
							{
								isChinese = Tab0.IsChineseReg(dataGridView1.Columns[col].Name);
								if ((Form5.Language_sel != "cn" || isChinese) && (Form5.Language_sel != "en" || !isChinese))
								{
									string field = dataGridView1.Rows[row].Cells[col].Value.ToString();
									// Quotes are doubled first, then the field is wrapped when it
									// holds a comma, quote, CR or LF; for example a"b,c becomes
									// "a""b,c". csv拆分 reverses exactly this.
									field = field.Replace("\"", "\"\"");
									if (field.Contains(',') || field.Contains('"') || field.Contains('\r') || field.Contains('\n'))
									{
										field = string.Format("\"{0}\"", field);
									}
									line += field;
									if (col < dataGridView1.Columns.Count - 1)
									{
										line += ",";
									}
								}
								col++;
							}
							// Each row waits 20 ms on the calling thread, so 500 rows add about
							// ten seconds to the export.
							Thread.Sleep(20);
							Form1.F1.progressBar1.Value++;
							streamWriter.WriteLine(line);
							row++;
						}
						Form1.F1.progressBar1.Visible = false;
						Form1.my_MessageBoxgrade = Form5.Show_Head.通知;
						Form1.my_MessageBoxwarning = Form5.Show_Text.用户参数表全盘导出CSV文件成功;
						streamWriter.Flush();
						streamWriter.Close();
						fileStream.Close();
						return;
					}
					catch (Exception ex)
					{
						// Any exception, such as a null cell value, shows the full exception text.
						// Closing the writer also closes fileStream, and no success message is
						// set.
						MessageBox.Show(ex.ToString());
						streamWriter.Flush();
						streamWriter.Close();
						return;
					}
				}
				// Reached only when FileIsUsed returned 2 for the chosen path.
				Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
				Form1.my_MessageBoxwarning = Form5.Show_Text.参数CSV文件被其它应用占用;
				return;
			}
		}

        /// <summary>
        /// getColumn must match a header in the imported file exactly, or the row lookup at the
        /// copy step throws and ends in the catch block.
        /// </summary>
        public static void csv_To_Dgv(DataGridView dataGridView1, string getColumn)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv";
            openFileDialog.Filter = "CSV文件(*.csv)|*.csv";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                openFileDialog.Dispose();
                // Result 1 (missing) falls through to the not-found message at the end, and result
                // 2 (locked) goes to the in-use message. The probe runs twice, so the file is
                // opened and closed twice before it is read.
                if (Export.FileIsUsed(openFileDialog.FileName) != 1)
                {
                    if (Export.FileIsUsed(openFileDialog.FileName) != 2)
                    {
                        Export.csv_file_info_tabel.Clear();
                        // Clear drops the rows and Reset also drops the columns, so the new header
                        // line defines the schema.
                        Export.csv_file_info_tabel.Reset();
                        FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                        StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
                        Form1.F1.progressBar1.Value = 0;
                        // Maximum follows the grid's row count, not the file's, so the guard
                        // before each increment stops Value from passing Maximum on longer files.
                        Form1.F1.progressBar1.Maximum = dataGridView1.Rows.Count + 1;
                        Form1.F1.progressBar1.Visible = true;
                        bool headerRead = false;
                        try
                        {
                            string line;
                            while ((line = streamReader.ReadLine()) != null)
                            {
                                // Blank lines are skipped, and the first non-blank line becomes
                                // the column names.
                                if (line != "")
                                {
                                    // csv拆分 undoes the quoting written by Dg_To_Csv, so a quoted
                                    // field that contains a comma stays one cell, without its
                                    // surrounding quotes.
                                    string[] fields = csv拆分(line);
                                    int count = fields.Length;
                                    if (!headerRead)
                                    {
                                        headerRead = true;
                                        for (int i = 0; i < count; i++)
                                        {
                                            DataColumn dataColumn = new DataColumn(fields[i]);
                                            Export.csv_file_info_tabel.Columns.Add(dataColumn);
                                        }
                                    }
                                    else
                                    {
                                        DataRow dataRow = Export.csv_file_info_tabel.NewRow();
                                        // A line with more fields than header columns throws on
                                        // dataRow[j]; a line with fewer leaves the remaining cells
                                        // DBNull.
                                        for (int j = 0; j < count; j++)
                                        {
                                            dataRow[j] = fields[j];
                                        }
                                        Export.csv_file_info_tabel.Rows.Add(dataRow);
                                        if (Form1.F1.progressBar1.Value < Form1.F1.progressBar1.Maximum)
                                        {
                                            Form1.F1.progressBar1.Value++;
                                        }
                                        Thread.Sleep(20);
                                    }
                                }
                            }

                            fileStream.Close();
                            streamReader.Close();
                            // The H02_30 current value is read from the main form's grid, not from
                            // dataGridView1.
                            string password = Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H02_30")].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();
                            int k = 0;
                            while (k < Export.csv_file_info_tabel.Rows.Count)
                            {
                                string funName = Export.csv_file_info_tabel.Rows[k][Form5.Param_TB_Column_Name.功能编号].ToString();
                                string modifyMode = Export.csv_file_info_tabel.Rows[k][Form5.Param_TB_Column_Name.修改方式].ToString();
                                // The index in dgvAllParamName_Id is used directly as a row of
                                // dataGridView1, so the grid rows must follow that list's order.
                                // Unknown function numbers (-1) and display-only rows are skipped.
                                int row = Sqlcode.dgvAllParamName_Id.IndexOf(funName);
                                if (row != -1 && modifyMode != Form5.Param_att_Text.仅显示)
                                {
                                    string factoryValue = dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.出厂值].Value.ToString();
                                    // When password equals "496", every matched row is written.
                                    // Otherwise rows in groups H00 and H01 are skipped, as are
                                    // rows whose set value shows "---"; for example H02_05 with
                                    // set value 10 is overwritten, but H01_02 is not. Because of
                                    // short-circuiting, Substring runs only when the password
                                    // differs.
                                    if (password == "496" || (funName.Substring(0, 3) != "H00" && funName.Substring(0, 3) != "H01" && dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.设置值].Value.ToString() != "---"))
                                    {
                                        dataGridView1.Rows[row].Cells[Form5.Param_TB_Column_Name.设置值].Value = Export.csv_file_info_tabel.Rows[k][getColumn].ToString();
                                    }
                                }
                                k++;
                            }

                            Form1.F1.progressBar1.Visible = false;
                            Form1.my_MessageBoxgrade = Form5.Show_Head.通知;

                            Form1.my_MessageBoxwarning = getColumn + Form5.Show_Text.导入参数CSV文件列成功;
                        }
                        catch (Exception ex)
                        {
                            // The table may keep the rows read before the failure, and no success
                            // message is set.
                            MessageBox.Show(ex.ToString());

                            fileStream.Close();
                            streamReader.Close();

                        }

                        return;


                    }

                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = Form5.Show_Text.厂家CSV文件被其它应用占用;
                    return;
                }
            }

            Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
            Form1.my_MessageBoxwarning = Form5.Show_Text.参数CSV文件不存在;
        }


        public static void csv_To_form()
        {
            // The path is built from the process working directory, not from the executable's
            // folder.
            string fileFullName = Environment.CurrentDirectory + "/my_file/厂家软件信息（不可删除）.csv";
            if (FileIsUsed(fileFullName) != 1)
            {
                if (FileIsUsed(fileFullName) != 2)
                {
                    FileStream fileStream = new FileStream(fileFullName, FileMode.Open, FileAccess.Read);
                    StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
                    version_info_tabel.Clear();
                    version_info_tabel.Reset();

                    bool headerRead = false;
                    try
                    {
                        string line;
                        while ((line = streamReader.ReadLine()) != null)
                        {
                            if (line != "")
                            {
                                // This is a plain split, unlike csv拆分, so a quoted comma splits
                                // the field here.
                                string[] fields = line.Split(',');
                                int count = fields.Length;
                                if (!headerRead)
                                {
                                    headerRead = true;
                                    for (int i = 0; i < count; i++)
                                    {
                                        DataColumn dataColumn = new DataColumn(fields[i]);
                                        version_info_tabel.Columns.Add(dataColumn);
                                    }
                                }
                                else
                                {
                                    DataRow dataRow = version_info_tabel.NewRow();
                                    for (int j = 0; j < count; j++)
                                    {
                                        dataRow[j] = fields[j];
                                    }
                                    version_info_tabel.Rows.Add(dataRow);
                                    Thread.Sleep(20);
                                }
                             }
                        }

                        fileStream.Close();
                        streamReader.Close();

                        // A file with only a header leaves Rows.Count at 0, so index -1 throws;
                        // fewer than four columns also throws. Both cases end in the catch block
                        // with version_info unchanged.
                        version_info.Vxxx = version_info_tabel.Rows[version_info_tabel.Rows.Count-1][0].ToString();
                        version_info.type = version_info_tabel.Rows[version_info_tabel.Rows.Count - 1][3].ToString();



                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());

                        fileStream.Close();
                        streamReader.Close();

                    }

                    return;


                }

                Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                Form1.my_MessageBoxwarning = Form5.Show_Text.厂家CSV文件被其它应用占用;
                return;
            }

            // Reached when FileIsUsed returned 1, the file is missing.
            Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
            Form1.my_MessageBoxwarning = Form5.Show_Text.厂家CSV文件不存在;
        }

        // 按 Dg_To_Csv 的引号规则拆分一行：引号内的逗号不拆，"" 还原为 "
        static string[] csv拆分(string text)
        {
            // Trace for "a""b,c",d: the first quote turns quoting on, the doubled quote appends
            // one quote, the comma inside the quotes is kept, the closing quote turns quoting off,
            // and the last comma splits, giving a"b,c and d. A lone quote outside quoted mode
            // toggles quoting rather than being kept.
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '"' && quoted && i + 1 < text.Length && text[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (text[i] == '"')
                {
                    quoted = !quoted;
                }
                else if (text[i] == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(text[i]);
                }
            }
            // The last field is always added, so an empty line gives one empty field and a
            // trailing comma gives a trailing empty field.
            fields.Add(field.ToString());
            return fields.ToArray();
        }

        /// <summary>
        /// Returns 1 when the file is missing, 2 when an exclusive read-write open fails, and 0
        /// otherwise. Any exception counts as 2, including denied write access on a read-only file.
        /// The probe closes its handle, so the file's state can change before the caller opens it
        /// again.
        /// </summary>
        public static int FileIsUsed(string fileFullName)
        {
            int result = 0;
            if (!File.Exists(fileFullName))
            {
                result = 1;
            }
            else
            {
                FileStream fileStream = null;
                try
                {
                    fileStream = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                    result = 0;
                }
                catch
                {
                    result = 2;
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            return result;
        }
	}
}
