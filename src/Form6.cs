/*
 * Runs a multi-option restore on the drive, one step per call of the static step method, driven by
 * a shared tick counter. The button arms a run. Each checked option then gets a 30-tick stage:
 * write 496 to H02_30, wait until the grid's H02_30 value reads back as "496", then write the
 * option number to H02_31. Unchecked options are skipped by jumping the tick, stages run in the
 * order 5, 4, 3, 2, 1, and the run ends at tick 151. All state is static, so F6 must point at the
 * live form before the step method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    public partial class Form6 : Form
    {

        /// <summary>
        /// Set by the constructor; the static step method reaches this form's controls only through
        /// this reference.
        /// </summary>
        public static Form6 F6;
        /// <summary>
        /// True while a run is in progress; while it is false, the step method only resets the
        /// counters and returns.
        /// </summary>
        public static bool reset_ing = false;
        /// <summary>
        /// Step counter from 0 to 151, also written directly as the progress bar value.
        /// </summary>
        public static int tick = 0;
        /// <summary>
        /// Counts failed read-backs of the password in the current stage; more than 30 aborts the
        /// run.
        /// </summary>
        public static int time_out_count = 0;
        public static bool enter_quick_reset_windows = false;
  
        public Form6()
        {
            InitializeComponent();
            F6 = this;

        }

        private void Form6_Load(object sender, EventArgs e)
        {
            // Load is raised before the form is first displayed, and hiding and reshowing the same
            // instance does not raise it again, so this class sets the flag here only once.
            enter_quick_reset_windows = true;
        }

        private void button一键恢复_Click(object sender, EventArgs e)
        {
            progressBar1.Value = 0;
            // A run starts only if at least one option is checked; otherwise the progress bar is
            // cleared and nothing is sent.
            if (this.checkBox1.Checked || this.checkBox2.Checked || this.checkBox3.Checked || this.checkBox4.Checked || this.checkBox5.Checked)
            {
                reset_ing = true;
                tick = 0;
                time_out_count = 0;
                // Matches the final tick of 151, so the bar is full exactly when the run
                // completes.
                progressBar1.Maximum = 151;
            }
        }

        //一键恢复功能主体函数
        public static void fast_reset_default_step_process()
        {
            string s_temp; //临时存放读取值
            // Read on every call, before any abort check, from the current-value column of the
            // H02_30 row in the main parameter grid; the read-back checks below compare against
            // this text.
            s_temp = Form1.F1.dataGridView1.Rows[Sqlcode.H02_30].Cells[Form5.Param_TB_Column_Name.当前值].Value.ToString();

            // Abort conditions are tested before the tick advances, so no step runs after the link
            // goes offline or the drive is enabled; each abort clears the run state and leaves a
            // red message.
            if ((Form1.modeName == "离线模式") && reset_ing)
            {
                F6.label提示框.ForeColor = Color.Red;
                F6.label提示框.Text = "下载时通讯被断开，强制中断！！";
                F6.progressBar1.Value = 0;
                time_out_count = 0;
                tick = 0;
                reset_ing = false;
            }

            if (Form1.son && reset_ing) //使能
            {
                F6.label提示框.ForeColor = Color.Red;
                F6.label提示框.Text = "需要断开使能再操作！！";
                F6.progressBar1.Value = 0;
                time_out_count = 0;
                tick = 0;
                reset_ing = false;
            }

            // Covers idle calls as well as the aborts above, keeping tick and the bar at zero.
            if (reset_ing == false)
            {
                F6.progressBar1.Value = 0;
                time_out_count = 0;
                tick = 0;
                return;
            }

            // Each call moves one step; tick never exceeds 151, so it stays within the bar's
            // Maximum.
            tick++;
            F6.progressBar1.Value = tick;

            F6.label提示框.ForeColor = Color.Black;

            // Stage start for option 5. If it is unchecked, tick jumps to 30 so the next call
            // lands on 31, the next stage start. Otherwise a write is requested by setting
            // modbus_Down_Flag to 2 with the target address and value, and the timeout count is
            // cleared for this stage's read-back.
            if (tick == 1)
            {
                if (F6.checkBox5.Checked == false)
                {
                    tick = 30;
                }
                else
                {
                    Form1.modbus_Down_Flag = 2;
                    Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
                    Form1.modbus_Down_Value[0] = 496;
                    F6.label提示框.Text = "正在下载H02-30密码496";
                    time_out_count = 0;
                }

                return;
            }

            // Three calls after the password write, the read-back is checked. On a mismatch tick
            // is stepped back, so the next call retries tick 4. If the value never reads "496",
            // tick stays at 4 until time_out_count reaches 31, and the run aborts with an error
            // message.
            if (tick == 4)
            {
                if (s_temp != "496")
                {
                    tick--;
                    time_out_count++;
                }

                if (time_out_count > 30)
                {
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = "H02-30密码496未下载进去，超时请重试";
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    return;
                }
            }
            else if (tick == 5)
            {
                // Reached only after the read-back succeeds, because a failed check keeps tick
                // from passing 4; this writes option number 5 to H02_31. Ticks 6 to 30 then do
                // nothing before the next stage starts.
                Form1.modbus_Down_Flag = 2;
                Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
                Form1.modbus_Down_Value[0] = 5;
                F6.label提示框.Text = "正在下载H02-30选择项5";

                return;
            }

            // Same pattern as ticks 1 to 5, offset by 30, for option 4. Later stages start at 61
            // (option 3), 91 (option 2) and 121 (option 1).
            if (tick == 31)
            {
                if (F6.checkBox4.Checked == false)
                {
                    tick = 60;
                }
                else
                {
                    Form1.modbus_Down_Flag = 2;
                    Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
                    Form1.modbus_Down_Value[0] = 496;
                    F6.label提示框.Text = "正在下载H02-30密码496";
                    time_out_count = 0;
                }

                return;
            }

            if (tick == 34)
            {
                if (s_temp != "496")
                {
                    tick--;
                    time_out_count++;
                }

                if (time_out_count > 30)
                {
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = "H02-30密码496未下载进去，超时请重试";
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    return;
                }
            }
            else if (tick == 35)
            {
                Form1.modbus_Down_Flag = 2;
                Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
                // Each stage writes its own option number to H02_31, here 4.
                Form1.modbus_Down_Value[0] = 4;
                F6.label提示框.Text = "正在下载H02-30选择项4";

                return;
            }

            if (tick == 61)
            {
                if (F6.checkBox3.Checked == false)
                {
                    tick = 90;
                }
                else
                {
                    Form1.modbus_Down_Flag = 2;
                    Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
                    Form1.modbus_Down_Value[0] = 496;
                    F6.label提示框.Text = "正在下载H02-30密码496";
                    time_out_count = 0;
                }

                return;
            }

            if (tick == 64)
            {
                if (s_temp != "496")
                {
                    tick--;
                    time_out_count++;
                }

                if (time_out_count > 30)
                {
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = "H02-30密码496未下载进去，超时请重试";
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    return;
                }
            }
            else if (tick == 65)
            {
                Form1.modbus_Down_Flag = 2;
                Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
                Form1.modbus_Down_Value[0] = 3;
                F6.label提示框.Text = "正在下载H02-30选择项3";

                return;
            }

            if (tick == 91)
            {
                if (F6.checkBox2.Checked == false)
                {
                    tick = 120;
                }
                else
                {
                    Form1.modbus_Down_Flag = 2;
                    Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
                    Form1.modbus_Down_Value[0] = 496;
                    F6.label提示框.Text = "正在下载H02-30密码496";
                    time_out_count = 0;
                }

                return;
            }

            if (tick == 94)
            {
                if (s_temp != "496")
                {
                    tick--;
                    time_out_count++;
                }

                if (time_out_count > 30)
                {
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = "H02-30密码496未下载进去，超时请重试";
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    return;
                }
            }
            else if (tick == 95)
            {
                Form1.modbus_Down_Flag = 2;
                Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
                Form1.modbus_Down_Value[0] = 2;
                F6.label提示框.Text = "正在下载H02-30选择项2";

                return;
            }

            if (tick == 121)
            {
                if (F6.checkBox1.Checked == false)
                {
                    // Worked example with only option 1 checked: ticks 1, 31, 61 and 91 each jump
                    // ahead, so the fifth call reaches 121 and writes the password. It is checked
                    // at 124, option 1 is written at 125, and the run finishes at 151.
                    tick = 150;
                }
                else
                {
                    Form1.modbus_Down_Flag = 2;
                    Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_30");
                    Form1.modbus_Down_Value[0] = 496;
                    F6.label提示框.Text = "正在下载H02-30密码496";
                    time_out_count = 0;
                }

                return;
            }

            if (tick == 124)
            {
                if (s_temp != "496")
                {
                    tick--;
                    time_out_count++;
                }

                if (time_out_count > 30)
                {
                    Form1.my_MessageBoxgrade = Form5.Show_Head.错误;
                    Form1.my_MessageBoxwarning = "H02-30密码496未下载进去，超时请重试";
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    return;
                }
            }
            else if (tick == 125)
            {
                Form1.modbus_Down_Flag = 2;
                Form1.modbus_Down_Addr = Sqlcode.funNameToAddr("H02_31");
                Form1.modbus_Down_Value[0] = 1;
                F6.label提示框.Text = "正在下载H02-30选择项1";

                return;
            }

            // Final step: shows the green completion message and clears the state, so the button
            // can start another run.
            if (tick == 151)
            {
                F6.label提示框.ForeColor = Color.Green;
                F6.label提示框.Text = "一键恢复结束！！";
                F6.progressBar1.Value = 0;
                time_out_count = 0;
                tick = 0;
                reset_ing = false;
            }

        }
        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled and the form is only hidden, so F6 stays valid for
            // the static step method. Cancelling the prompt keeps the run going.
            e.Cancel = true;
            if (reset_ing)
            {
                // Choosing OK stops the run and hides the form. Any stage in progress is left
                // unfinished, because the step method sends nothing once reset_ing is false.
                if (MessageBox.Show("一键恢复还未结束，是否强制退出？", Form5.Show_Head.询问, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    F6.progressBar1.Value = 0;
                    time_out_count = 0;
                    tick = 0;
                    reset_ing = false;
                    this.Visible = false;
                    // Cleared every time the form is hidden; Form6_Load is the only place in this
                    // class that sets it true.
                    enter_quick_reset_windows = false;
                }
            }
            else
            {
                F6.progressBar1.Value = 0;
                time_out_count = 0;
                tick = 0;
                reset_ing = false;
                this.Visible = false;
                enter_quick_reset_windows = false;
            }
        } //关闭窗口之前
    }
}//namespase
