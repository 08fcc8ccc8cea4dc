namespace C_Windows_1
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ConfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MESConfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.PortSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TestParaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.configIPMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.Station = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CodeLength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.appid = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.appkey = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.method = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Dept = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Type = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Machinemodel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.MESStation = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.URL = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.PortNum = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.UDPResults = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.MESResult = new System.Windows.Forms.TextBox();
            this.codecheck = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.BtnCon1 = new System.Windows.Forms.Button();
            this.TCPconnect = new System.Windows.Forms.Button();
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.CodePort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.CodeTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigMenu,
            this.MESConfigMenu,
            this.PortSettingMenu,
            this.TestParaMenu,
            this.configIPMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(700, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // ConfigMenu
            // 
            this.ConfigMenu.Name = "ConfigMenu";
            this.ConfigMenu.Text = "基本设置";
            this.ConfigMenu.Click += new System.EventHandler(this.ConfigMenu_Click);
            // 
            // MESConfigMenu
            // 
            this.MESConfigMenu.Name = "MESConfigMenu";
            this.MESConfigMenu.Text = "MES设置";
            this.MESConfigMenu.Click += new System.EventHandler(this.MESConfigMenu_Click);
            // 
            // PortSettingMenu
            // 
            this.PortSettingMenu.Name = "PortSettingMenu";
            this.PortSettingMenu.Text = "端口设置";
            this.PortSettingMenu.Click += new System.EventHandler(this.PortSettingMenu_Click);
            // 
            // TestParaMenu
            // 
            this.TestParaMenu.Name = "TestParaMenu";
            this.TestParaMenu.Text = "测试参数";
            this.TestParaMenu.Click += new System.EventHandler(this.TestParaMenu_Click);
            // 
            // configIPMenu
            // 
            this.configIPMenu.Name = "configIPMenu";
            this.configIPMenu.Text = "仪器IP设置";
            this.configIPMenu.Click += new System.EventHandler(this.configIPMenu_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "站号";
            // 
            // Station
            // 
            this.Station.AutoSize = true;
            this.Station.Location = new System.Drawing.Point(150, 50);
            this.Station.Name = "Station";
            this.Station.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "条码长度";
            // 
            // CodeLength
            // 
            this.CodeLength.AutoSize = true;
            this.CodeLength.Location = new System.Drawing.Point(150, 80);
            this.CodeLength.Name = "CodeLength";
            this.CodeLength.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 140);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "AppID";
            // 
            // appid
            // 
            this.appid.AutoSize = true;
            this.appid.Location = new System.Drawing.Point(150, 140);
            this.appid.Name = "appid";
            this.appid.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 170);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "AppKey";
            // 
            // appkey
            // 
            this.appkey.AutoSize = true;
            this.appkey.Location = new System.Drawing.Point(150, 170);
            this.appkey.Name = "appkey";
            this.appkey.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 200);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Method";
            // 
            // method
            // 
            this.method.AutoSize = true;
            this.method.Location = new System.Drawing.Point(150, 200);
            this.method.Name = "method";
            this.method.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 230);
            this.label7.Name = "label7";
            this.label7.TabIndex = 11;
            this.label7.Text = "机构名";
            // 
            // Dept
            // 
            this.Dept.AutoSize = true;
            this.Dept.Location = new System.Drawing.Point(150, 230);
            this.Dept.Name = "Dept";
            this.Dept.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 260);
            this.label8.Name = "label8";
            this.label8.TabIndex = 13;
            this.label8.Text = "测试物料类型";
            // 
            // Type
            // 
            this.Type.AutoSize = true;
            this.Type.Location = new System.Drawing.Point(150, 260);
            this.Type.Name = "Type";
            this.Type.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 290);
            this.label9.Name = "label9";
            this.label9.TabIndex = 15;
            this.label9.Text = "机型model";
            // 
            // Machinemodel
            // 
            this.Machinemodel.AutoSize = true;
            this.Machinemodel.Location = new System.Drawing.Point(150, 290);
            this.Machinemodel.Name = "Machinemodel";
            this.Machinemodel.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 320);
            this.label10.Name = "label10";
            this.label10.TabIndex = 17;
            this.label10.Text = "测试站编号station";
            // 
            // MESStation
            // 
            this.MESStation.AutoSize = true;
            this.MESStation.Location = new System.Drawing.Point(150, 320);
            this.MESStation.Name = "MESStation";
            this.MESStation.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 350);
            this.label11.Name = "label11";
            this.label11.TabIndex = 19;
            this.label11.Text = "MES地址";
            // 
            // URL
            // 
            this.URL.AutoSize = true;
            this.URL.Location = new System.Drawing.Point(150, 350);
            this.URL.Name = "URL";
            this.URL.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(360, 50);
            this.label12.Name = "label12";
            this.label12.TabIndex = 21;
            this.label12.Text = "仪器端口";
            // 
            // PortNum
            // 
            this.PortNum.AutoSize = true;
            this.PortNum.Location = new System.Drawing.Point(490, 50);
            this.PortNum.Name = "PortNum";
            this.PortNum.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(360, 80);
            this.label13.Name = "label13";
            this.label13.TabIndex = 23;
            this.label13.Text = "连接状态";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(490, 80);
            this.label6.Name = "label6";
            this.label6.TabIndex = 24;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Text = "未连接";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(360, 170);
            this.label14.Name = "label14";
            this.label14.TabIndex = 25;
            this.label14.Text = "站号:仪器IP";
            // 
            // UDPResults
            // 
            this.UDPResults.Location = new System.Drawing.Point(490, 170);
            this.UDPResults.Name = "UDPResults";
            this.UDPResults.Size = new System.Drawing.Size(200, 26);
            this.UDPResults.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(360, 260);
            this.label15.Name = "label15";
            this.label15.TabIndex = 27;
            this.label15.Text = "条码";
            // 
            // Code
            // 
            this.Code.AutoSize = true;
            this.Code.Location = new System.Drawing.Point(490, 260);
            this.Code.Name = "Code";
            this.Code.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(360, 290);
            this.label16.Name = "label16";
            this.label16.TabIndex = 29;
            this.label16.Text = "MES返回";
            // 
            // MESResult
            // 
            this.MESResult.Location = new System.Drawing.Point(490, 290);
            this.MESResult.Name = "MESResult";
            this.MESResult.Multiline = true;
            this.MESResult.ReadOnly = true;
            this.MESResult.Size = new System.Drawing.Size(200, 90);
            this.MESResult.TabIndex = 30;
            // 
            // codecheck
            // 
            this.codecheck.AutoSize = true;
            this.codecheck.Location = new System.Drawing.Point(150, 110);
            this.codecheck.Name = "codecheck";
            this.codecheck.TabIndex = 31;
            this.codecheck.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(20, 110);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Text = "长度检测";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // BtnCon1
            // 
            this.BtnCon1.Location = new System.Drawing.Point(490, 110);
            this.BtnCon1.Name = "BtnCon1";
            this.BtnCon1.Size = new System.Drawing.Size(111, 42);
            this.BtnCon1.TabIndex = 33;
            this.BtnCon1.Text = "串口连接";
            this.BtnCon1.UseVisualStyleBackColor = true;
            this.BtnCon1.Click += new System.EventHandler(this.BtnCon1_Click);
            // 
            // TCPconnect
            // 
            this.TCPconnect.Location = new System.Drawing.Point(490, 200);
            this.TCPconnect.Name = "TCPconnect";
            this.TCPconnect.Size = new System.Drawing.Size(111, 42);
            this.TCPconnect.TabIndex = 34;
            this.TCPconnect.Text = "网络连接";
            this.TCPconnect.UseVisualStyleBackColor = true;
            this.TCPconnect.Click += new System.EventHandler(this.TCPconnect_Click);
            // 
            // CodeTimer
            // 
            this.CodeTimer.Enabled = true;
            this.CodeTimer.Tick += new System.EventHandler(this.CodeTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Station);
            this.Controls.Add(this.CodeLength);
            this.Controls.Add(this.appid);
            this.Controls.Add(this.appkey);
            this.Controls.Add(this.method);
            this.Controls.Add(this.Dept);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.Machinemodel);
            this.Controls.Add(this.MESStation);
            this.Controls.Add(this.URL);
            this.Controls.Add(this.PortNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.UDPResults);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.MESResult);
            this.Controls.Add(this.codecheck);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.BtnCon1);
            this.Controls.Add(this.TCPconnect);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "气密检测上位机";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ConfigMenu;
        private System.Windows.Forms.ToolStripMenuItem MESConfigMenu;
        private System.Windows.Forms.ToolStripMenuItem PortSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem TestParaMenu;
        private System.Windows.Forms.ToolStripMenuItem configIPMenu;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label Station;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label CodeLength;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label appid;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label appkey;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label method;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label Dept;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label Type;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label Machinemodel;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label MESStation;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label URL;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label PortNum;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox UDPResults;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Code;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox MESResult;
        public System.Windows.Forms.Label codecheck;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Button BtnCon1;
        public System.Windows.Forms.Button TCPconnect;
        public System.IO.Ports.SerialPort SerialPort1;
        public System.IO.Ports.SerialPort CodePort1;
        public System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Timer CodeTimer;
    }
}
