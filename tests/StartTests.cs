/*
 * Checks the main window straight after start-up in offline mode, the grid filtering done by the
 * group tree, the scrolling that keeps a clicked row visible, and control scaling on resize.
 * Expected row counts come from the SQLite database through Count, so the tests follow whatever
 * parameters the database holds.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 启动、浏览分组、缩放窗口
    public class StartTests
    {
        /// <summary>
        /// Opens a separate connection to Sqlcode.dbPath for one scalar query; SQLite returns
        /// COUNT(*) as a long.
        /// </summary>
        static long Count(string sql)
        {
            using (SQLiteConnection c = new SQLiteConnection("data source=" + Sqlcode.dbPath))
            {
                c.Open();
                return (long)new SQLiteCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void Start()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                Assert.Equal(Form5.Show_Text.AIMtor调试软件版本 + ":V3.05", f.Text);
                Assert.Equal(new[] { "驱动电机参数", "基本控制参数", "输入输出参数", "位置控制参数", "速度控制参数", "转矩控制参数", "性能保护参数",
                                     "监控显示参数", "通讯设置参数", "辅助功能参数", "多段位置参数", "多段速度参数", "其它辅助参数" },
                             f.treeView参数选择.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Before any filtering, the grid holds one row per smlTabel row.
                Assert.Equal(Count("SELECT COUNT(*) FROM smlTabel"), f.dataGridView1.RowCount);
                Assert.Equal("离线模式", Form1.modeName);
                Assert.Equal(Form5.Modbus_Stu_Text.通讯离线中_请连接通讯, f.label_通讯状态.Text);
                // Offline, downloads are disabled and set values cannot be edited.
                Assert.False(f.menu下载勾选项.Enabled);
                Assert.True(f.dataGridView1.Rows[0].Cells["设置值"].ReadOnly);
                // 中文界面不显示英文列，CANopen 页与客户专用页已移除
                Assert.False(f.dataGridView1.Columns["Description"].Visible);
                Assert.Equal(3, f.tabControl1.TabPages.Count);
                Ui.Stop(f);
            });
        }

        [Fact]
        public void BrowseGroups()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                // Node 4 must show exactly the H06 parameters.
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[4];
                Ui.Pump(100);
                // 第 0 行留作停放当前行（高度压到最小），不算在内
                string[] shown = f.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && r.Index > 0)
                                  .Select(r => r.Cells["功能编号"].Value.ToString()).ToArray();
                // The counts must match exactly, so either a hidden H06 row or a stray visible row
                // fails the test.
                Assert.Equal(Count("SELECT COUNT(*) FROM smlTabel WHERE 功能编号 LIKE 'H06%'"), shown.Length);
                Assert.All(shown, c => Assert.StartsWith("H06", c));
                // 第一组还要把第 0 行的高度还回来
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[0];
                Ui.Pump(100);
                // Row 0 gets row 1's height back. Unlike the check above, the visible count here
                // is not filtered by index.
                Assert.Equal(f.dataGridView1.Rows[1].Height, f.dataGridView1.Rows[0].Height);
                Assert.Equal(Count("SELECT COUNT(*) FROM smlTabel WHERE 功能编号 LIKE 'H00%' OR 功能编号 LIKE 'H01%'"),
                             f.dataGridView1.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                Ui.Stop(f);
            });
        }

        /// <summary>
        /// True when the row is displayed and its bottom fits inside the client area. A row that is
        /// not displayed has an empty rectangle with height 0.
        /// </summary>
        static bool Shown(DataGridView g, int row)
        {
            System.Drawing.Rectangle r = g.GetRowDisplayRectangle(row, false);
            return r.Height > 0 && r.Bottom <= g.ClientSize.Height;
        }

        // 点组里的一行：组的行留在视野里，点的那行看得见；一组放得下，一组（窗口缩小后）放不下
        [Fact]
        public void ClickedRowStaysInView()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                DataGridView g = f.dataGridView1;
                // 放得下的组：点过别的组再回来，连点几格，组的第一行仍在最上面
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[0];
                Ui.Pump(100);
                f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[2];
                Ui.Pump(100);
                // These are the row indexes of H03_00, H03_02 and H03_05 in the full grid.
                int h03 = Sqlcode.dgvAllParamName_Id.IndexOf("H03_00"), h02 = Sqlcode.dgvAllParamName_Id.IndexOf("H03_02"), h05 = Sqlcode.dgvAllParamName_Id.IndexOf("H03_05");
                // Group 2 must fit, so clicking further down must not scroll H03_00 out of view.
                Assert.True(g.Rows.GetRowsHeight(DataGridViewElementStates.Visible) < g.ClientSize.Height - g.ColumnHeadersHeight);
                Ui.ClickCell(g, h02, "描述");
                Ui.ClickCell(g, h02, "设置值");
                Ui.ClickCell(g, h05, "设置值");
                Assert.Equal(h05, g.CurrentCell.RowIndex);
                Assert.True(Shown(g, h03), "H03_00");
                // Node 7 is checked at the start-up size, where it fits. Node 6 is checked after
                // the form shrinks to 900 by 380, where it no longer fits.
                foreach (int node in new[] { 7, 6 })
                {
                    if (node == 6)
                    {
                        f.Size = new System.Drawing.Size(900, 380);
                        Ui.Pump(100);
                    }
                    f.treeView参数选择.SelectedNode = f.treeView参数选择.Nodes[node];
                    Ui.Pump(100);
                    // GetNextRow from 0 skips the parking row 0, giving the group's first and
                    // second visible rows.
                    int first = g.Rows.GetNextRow(0, DataGridViewElementStates.Visible);
                    int second = g.Rows.GetNextRow(first, DataGridViewElementStates.Visible);
                    Assert.Equal(node == 6, g.Rows.GetRowsHeight(DataGridViewElementStates.Visible) > g.ClientSize.Height - g.ColumnHeadersHeight);
                    Ui.ClickCell(g, second, "描述");
                    Assert.Equal(second, g.CurrentCell.RowIndex);
                    Assert.True(Shown(g, first), node.ToString());
                    Assert.True(Shown(g, second), node.ToString());
                }
                Ui.Stop(f);
            });
        }

        [Fact]
        public void Resize()
        {
            Ui.Run(() =>
            {
                Form1 f = Ui.Start();
                // The tab control's Tag holds its base width and height as "width:height".
                string[] tag = f.tabControl1.Tag.ToString().Split(':');
                float fontSize = f.label通讯连接提示.Font.Size;
                f.Size = new System.Drawing.Size(f.Width + 320, f.Height + 100);
                Ui.Pump(100);
                // The scale factors are the form size divided by ControlZoom's base size. For
                // example, a tag width of 800 at a factor of 1.25 must give a width of 1000.
                float newx = f.Width / ControlZoom.mainFormX, newy = f.Height / ControlZoom.mainFormY;
                Assert.Equal((int)(float.Parse(tag[0]) * newx), f.tabControl1.Width);
                Assert.Equal((int)(float.Parse(tag[1]) * newy), f.tabControl1.Height);
                // Fonts scale too; only the direction of the change is checked.
                Assert.True(f.label通讯连接提示.Font.Size > fontSize);
                Assert.Equal((int)(ControlZoomWidth("描述") * newx), f.dataGridView1.Columns["描述"].Width);
                Ui.Stop(f);
            });
        }

        /// <summary>
        /// Reads a private constant such as dgv1Columns描述Width by reflection; the cast assumes the
        /// constant is an int.
        /// </summary>
        static int ControlZoomWidth(string column)
        {
            return (int)typeof(ControlZoom).GetField("dgv1Columns" + column + "Width", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetRawConstantValue();
        }
    }
}
