/*
 * Runs every test body on one background STA thread that owns all forms, and feeds it work through
 * a blocking queue. While a body waits in Pump or Until, Application.DoEvents lets the forms' own
 * events run. A 50 ms timer on the same thread records and dismisses message boxes and answers
 * file and download dialogs from the one-shot FileAnswer and DownloadAnswer. Start or Connect
 * creates the form that the other helpers act on, and Stop releases workers, port and forms.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // 所有界面操作都在同一个 STA 线程上进行，像程序自己那样
    static class Ui
    {
        /// <summary>
        /// Holds the bodies queued by Run, which execute one at a time, in order, on the UI thread.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public static readonly List<string> Messages = new List<string>();   //弹出过的提示框
        public static string FileAnswer;        //下一个文件对话框里填的文件名
        public static bool? DownloadAnswer;     //下载界面点确认（true）还是取消（false）

        static Ui()
        {
            Thread t = new Thread(() =>
            {
                // 模态对话框里也会走这个定时器
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => AnswerDialogs();
                closer.Start();
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            // WinForms needs an STA thread. The thread is a background thread, so the process can
            // exit while it is blocked on the queue.
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Blocks the calling test thread until body has run on the UI thread, then rethrows any
        /// exception with its original stack so xUnit reports the failing assertion.
        /// </summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        // 像 Program.Main 那样启动主窗口
        public static Form1 Start()
        {
            // Makes relative paths resolve beside the program assembly.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            Messages.Clear();
            FileAnswer = null;
            DownloadAnswer = null;
            typeof(Form1).Assembly.GetType("低压伺服调试软件.Export").GetMethod("csv_To_form").Invoke(null, null);   //Export 是 internal
            Form1 f = new Form1();
            f.Show();
            Pump(300);
            return f;
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>
        /// Checks ok before any wait, so it returns true at once if ok already holds. Otherwise it
        /// returns false after ms milliseconds, 5 s by default.
        /// </summary>
        public static bool Until(Func<bool> ok, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!ok())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        // 记下提示框的文字并关掉它，按事先给的回答操作文件对话框和下载界面
        static void AnswerDialogs()
        {
            // ToList copies OpenForms because clicking can close forms during the loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                // FileAnswer is cleared before the click, so a later tick cannot answer the same
                // dialog twice.
                if (box.GetType().Name == "DialogForm" && FileAnswer != null)
                {
                    List<Control> all = Descendants(box).ToList();
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileAnswer;
                    FileAnswer = null;
                    all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
                if (box is Form3 && box.Visible && DownloadAnswer != null)
                {
                    (DownloadAnswer.Value ? Form3.F3.button确定 : Form3.F3.button取消).PerformClick();
                    DownloadAnswer = null;
                }
            }
            CloseMessageBoxes();
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));
        }

        // 询问框像用户那样看一会儿（0.3 s）再点 Cancel，其余提示框直接关掉
        static void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
            {
                // Tag marks a box as already seen: its text is recorded once, together with the
                // time of first sight.
                if (box.Tag == null)
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add((string)text.GetValue(box));
                    box.Tag = DateTime.Now;
                }
                Button cancel = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Cancel");
                // Boxes without Cancel close at once. Boxes with Cancel get the click on the first
                // tick after 300 ms.
                if (cancel == null)
                    box.Close();
                else if (DateTime.Now - (DateTime)box.Tag > TimeSpan.FromMilliseconds(300))
                    cancel.PerformClick();
            }
        }

        // 像用户那样：先切到按钮所在的页，再点它
        public static void Click(Button b)
        {
            // Selects every TabPage on the way up, innermost first, so a button inside nested tabs
            // becomes visible.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
        }

        // 在通讯设置页连接替身，等到第一次刷新
        public static Form1 Connect(string station = "3")
        {
            Form1 f = Start();
            f.combox串口名称.Text = Drive.Port;
            f.text站号.Text = station;
            Click(f.button通讯连接);
            // Waits for H01_00 to fill only if the connection switched the mode; a failed
            // connection returns at once.
            if (Form1.modeName == "通讯模式")
                Until(() => Value(f, "H01_00") != "");
            return f;
        }

        // 像用户那样点表格里的一格（按下再抬起鼠标）
        public static void ClickCell(DataGridView g, int row, string column)
        {
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(g.Columns[column].Index, row, false);
            // Aims 5 pixels inside the cell's top-left corner and raises the protected mouse
            // handlers in the order a real click would.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
            Pump(50);
        }

        // 在一格里输入再回车
        public static void Type(Form1 f, string code, string text)
        {
            DataGridView g = f.dataGridView1;
            g.CurrentCell = g.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(code)].Cells["设置值"];
            // BeginEdit must succeed, so a read-only cell fails here. EndEdit commits the typed
            // text through the grid's normal handlers.
            Assert.True(g.BeginEdit(true));
            g.EditingControl.Text = text;
            g.EndEdit();
            Pump(50);
        }

        // 打开菜单，在密码框里输入，按一次回车。回车照 Mono 的送法：打开的下拉菜单收走 KeyDown（菜单随之收起），密码框只收到 KeyUp
        public static void Login(Form1 f, string password)
        {
            f.menu厂家权限登录.ShowDropDown();
            f.text密码输入.Select();
            f.text密码输入.Text = password;
            // 0x100 is the Win32 key-down message, handed to the open drop-down first.
            Message down = Message.Create(f.menu厂家权限登录.DropDown.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            f.menu厂家权限登录.DropDown.PreProcessMessage(ref down);
            Assert.False(f.menu厂家权限登录.DropDown.Visible);
            typeof(ToolStripTextBox).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.text密码输入, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        public static string Value(Form1 f, string code, string column = "当前值")
        {
            // Throws if the code is not in dgvAllParamName_Id or if the cell has no value.
            return f.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(code)].Cells[column].Value.ToString();
        }

        public static void Stop(Form1 f)
        {
            // Workers get up to 3 s to stop before the shared port closes. Form6's shared instance
            // and its quick-reset flag are then reset for the next test.
            f.backgroundWorker1.CancelAsync();
            f.backgroundWorker2.CancelAsync();
            Until(() => !f.backgroundWorker1.IsBusy && !f.backgroundWorker2.IsBusy, 3000);
            modbus.SerialPort1.Close();
            Form6.F6.Hide();
            Form6.enter_quick_reset_windows = false;
            f.Hide();
            f.Dispose();
        }
    }
}
