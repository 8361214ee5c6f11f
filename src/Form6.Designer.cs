namespace 低压伺服调试软件
{
    partial class Form6
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label = new System.Windows.Forms.Label();
            this.button一键恢复 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label提示框 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(17, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 227);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一键恢复的选项";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox5.Location = new System.Drawing.Point(28, 192);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(457, 22);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "5：将全部参数恢复成软件默认值（编码器零位除外）";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox4.Location = new System.Drawing.Point(28, 159);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(457, 22);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "4：特殊老版本恢复电机驱动代码(仅适用于V19x版本)";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox3.Location = new System.Drawing.Point(28, 100);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(349, 22);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "3：将注册参数从eeprom里恢复到软件中";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox2.Location = new System.Drawing.Point(28, 72);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(367, 22);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "2：将eeprom保存的故障历史记录数据清除";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox1.Location = new System.Drawing.Point(28, 44);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(367, 22);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "1：将用户参数恢复成软件程序里的默认值";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.SystemColors.Control;
            this.label.Font = new System.Drawing.Font("华文中宋", 12F, System.Drawing.FontStyle.Bold);
            this.label.Location = new System.Drawing.Point(59, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(537, 27);
            this.label.TabIndex = 92;
            this.label.Text = "公司生产专用窗口";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button一键恢复
            // 
            this.button一键恢复.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button一键恢复.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button一键恢复.BackgroundImage")));
            this.button一键恢复.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button一键恢复.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button一键恢复.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button一键恢复.Location = new System.Drawing.Point(497, 349);
            this.button一键恢复.Margin = new System.Windows.Forms.Padding(2);
            this.button一键恢复.Name = "button一键恢复";
            this.button一键恢复.Size = new System.Drawing.Size(146, 74);
            this.button一键恢复.TabIndex = 93;
            this.button一键恢复.Text = "一键恢复";
            this.button一键恢复.UseVisualStyleBackColor = false;
            this.button一键恢复.Click += new System.EventHandler(this.button一键恢复_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(17, 381);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(475, 41);
            this.progressBar1.TabIndex = 94;
            // 
            // label提示框
            // 
            this.label提示框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label提示框.Location = new System.Drawing.Point(17, 349);
            this.label提示框.Name = "label提示框";
            this.label提示框.Size = new System.Drawing.Size(475, 30);
            this.label提示框.TabIndex = 95;
            this.label提示框.Text = "复位下载执行步骤";
            this.label提示框.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(17, 39);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(626, 61);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "注：此窗口内部专用，打开此窗口密码请勿泄露。此窗口主要用于解决厂内下载或更新完程序和重新注册等情况需要恢复1遍出厂值时重复输入密码点击恢复选项造成的不便。";
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 434);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label提示框);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button一键恢复);
            this.Controls.Add(this.label);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(688, 490);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(688, 490);
            this.Name = "Form6";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一键恢复";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form6_FormClosing);
            this.Load += new System.EventHandler(this.Form6_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label;
        public System.Windows.Forms.Button button一键恢复;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label提示框;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
