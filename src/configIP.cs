/*
 * Collects an IP address, gateway, subnet mask and fixed-IP flag, packs them as hex into one
 * Modbus write-multiple-registers frame, and sends it raw through Form1.f1.modbusClient. Load
 * pre-fills the three boxes. Save_Click parses each dotted address into four bytes and builds the
 * frame. On a successful reply it updates controls on Form1.f1; parse errors and send failures
 * both end in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C_Windows_1
{
    public class configIP : Form
    {
        private Button Save;

        private CheckBox FixedIP;

        private Label label9;

        private TextBox SubnetMask;

        private Label label8;

        private TextBox IPGateway;

        private Label label7;

        private TextBox IPAddress;

        private IContainer components = null;

        public configIP()
        {
            InitializeComponent();
        }

        private void configIP_Load(object sender, EventArgs e)
        {
            // "XXX" is not a number, so saving without editing it throws in Convert.ToByte and
            // ends in the catch below.
            IPAddress.Text = "192.168.1.XXX";
            IPGateway.Text = "192.168.1.1";
            SubnetMask.Text = "255.255.255.0";
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            try
            {
                string[] array = IPAddress.Text.Split('.');
                string addressHigh = Convert.ToByte(array[0]).ToString("x2") + Convert.ToByte(array[1]).ToString("x2");
                string addressLow = Convert.ToByte(array[2]).ToString("x2") + Convert.ToByte(array[3]).ToString("x2");
                array = IPGateway.Text.Split('.');
                string gatewayHigh = Convert.ToByte(array[0]).ToString("x2") + Convert.ToByte(array[1]).ToString("x2");
                string gatewayLow = Convert.ToByte(array[2]).ToString("x2") + Convert.ToByte(array[3]).ToString("x2");
                array = SubnetMask.Text.Split('.');
                string maskHigh = Convert.ToByte(array[0]).ToString("x2") + Convert.ToByte(array[1]).ToString("x2");
                string maskLow = Convert.ToByte(array[2]).ToString("x2") + Convert.ToByte(array[3]).ToString("x2");
                string startRegister = "0435";
                string fixedFlag = FixedIP.Checked ? "0001" : "0000";
                // The frame is Form1.station, then function code 10 (write multiple registers),
                // the start register and a fixed header part. Seven four-hex-digit words follow:
                // address, gateway and mask as two words each, then the flag, giving 14 data
                // bytes.
                string hexString = Form1.station + "10" + startRegister + "00070e" + addressHigh + addressLow + gatewayHigh + gatewayLow + maskHigh + maskLow + fixedFlag;
                await Form1.f1.modbusClient.ReadAsync("0", 1);
                // HexStringToBytes turns the assembled hex text into the bytes that are sent.
                HslCommunication.OperateResult<byte[]> operateResult = await Form1.f1.modbusClient.ReadFromCoreServerAsync(HslCommunication.BasicFramework.SoftBasic.HexStringToBytes(hexString));
                if (operateResult.IsSuccess)
                {
                    // On success, connectflag is set to 0 and TCPconnect is enabled. PortNum and
                    // label6 take the client's IpAddress and Port, and UDPResults shows
                    // Form1.station2 with the new address text.
                    Form1.f1.connectflag = 0;
                    Form1.f1.TCPconnect.Enabled = true;
                    Form1.f1.PortNum.Text = Form1.f1.modbusClient.IpAddress;
                    Form1.f1.label6.Text = Form1.f1.modbusClient.Port.ToString();
                    Form1.f1.UDPResults.Text = Form1.station2.ToString() + ":" + IPAddress.Text;
                    Form1.f1.label6.ForeColor = Color.Red;
                    MessageBox.Show("IP修改成功");
                }
                else
                {
                    MessageBox.Show("读取失败：" + operateResult.ToMessageShowString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取失败：" + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Save = new System.Windows.Forms.Button();
            FixedIP = new System.Windows.Forms.CheckBox();
            label9 = new System.Windows.Forms.Label();
            SubnetMask = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            IPGateway = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            IPAddress = new System.Windows.Forms.TextBox();
            SuspendLayout();
            Save.Location = new System.Drawing.Point(36, 249);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(108, 42);
            Save.TabIndex = 247;
            Save.Text = "应用设置";
            Save.UseVisualStyleBackColor = true;
            Save.Click += new System.EventHandler(Save_Click);
            FixedIP.AutoSize = true;
            FixedIP.Font = new System.Drawing.Font("宋体", 12f);
            FixedIP.Location = new System.Drawing.Point(12, 205);
            FixedIP.Name = "FixedIP";
            FixedIP.Size = new System.Drawing.Size(74, 20);
            FixedIP.TabIndex = 246;
            FixedIP.Text = "固定IP";
            FixedIP.UseVisualStyleBackColor = true;
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 11f);
            label9.Location = new System.Drawing.Point(9, 142);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(97, 15);
            label9.TabIndex = 245;
            label9.Text = "子网掩码地址";
            SubnetMask.Font = new System.Drawing.Font("宋体", 11f);
            SubnetMask.Location = new System.Drawing.Point(12, 160);
            SubnetMask.Name = "SubnetMask";
            SubnetMask.Size = new System.Drawing.Size(153, 24);
            SubnetMask.TabIndex = 244;
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 11f);
            label8.Location = new System.Drawing.Point(9, 79);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(83, 15);
            label8.TabIndex = 243;
            label8.Text = "IP网关地址";
            IPGateway.Font = new System.Drawing.Font("宋体", 11f);
            IPGateway.Location = new System.Drawing.Point(12, 97);
            IPGateway.Name = "IPGateway";
            IPGateway.Size = new System.Drawing.Size(153, 24);
            IPGateway.TabIndex = 242;
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("宋体", 11f);
            label7.Location = new System.Drawing.Point(9, 23);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 15);
            label7.TabIndex = 241;
            label7.Text = "IP地址";
            IPAddress.Font = new System.Drawing.Font("宋体", 11f);
            IPAddress.Location = new System.Drawing.Point(12, 41);
            IPAddress.Name = "IPAddress";
            IPAddress.Size = new System.Drawing.Size(153, 24);
            IPAddress.TabIndex = 240;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(180, 332);
            base.Controls.Add(Save);
            base.Controls.Add(FixedIP);
            base.Controls.Add(label9);
            base.Controls.Add(SubnetMask);
            base.Controls.Add(label8);
            base.Controls.Add(IPGateway);
            base.Controls.Add(label7);
            base.Controls.Add(IPAddress);
            base.Name = "configIP";
            base.Text = "仪器IP设置";
            base.Load += new System.EventHandler(configIP_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
