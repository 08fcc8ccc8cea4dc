using HslCommunication;
using HslCommunication.ModBus;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace C_Windows_1
{
    /// <summary>
    /// Main window: shows the saved settings, opens the dialogs, links the instrument over the
    /// serial line (CH1) or the network (modbusClient) and uploads each scanned part to MES.
    /// </summary>
    public partial class Form1 : Form
    {
        public static Form1 f1;

        /// <summary>
        /// The network instrument's station as two hex digits, which configIP puts before its
        /// frame, and as a number.
        /// </summary>
        public static string station = "01";

        public static int station2 = 1;

        /// <summary>
        /// Instrument registers, indexed by register address.
        /// </summary>
        public static ushort[] ReadData = new ushort[65536];

        public ModbusRtu CH1 = new ModbusRtu();

        public ModbusTcpNet modbusClient = new ModbusTcpNet();

        public int connectflag = 0;

        public int stage = 0;

        public int liuliangVersion = 0;

        public Form1()
        {
            InitializeComponent();
            f1 = this;
        }

        /// <summary>
        /// Shows what 基本设置 and MES设置 saved; unsaved basic settings show Config's defaults.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            Station.Text = registryKey.GetValue("station", "01").ToString();
            CodeLength.Text = registryKey.GetValue("codelength", "13").ToString();
            codecheck.Text = CodeLength.Text;
            checkBox1.Checked = Convert.ToBoolean(registryKey.GetValue("codelengthcheck", true).ToString());
            appid.Text = registryKey.GetValue("appid", "").ToString();
            appkey.Text = registryKey.GetValue("appkey", "").ToString();
            method.Text = registryKey.GetValue("method", "").ToString();
            Dept.Text = registryKey.GetValue("dept", "").ToString();
            Type.Text = registryKey.GetValue("type", "").ToString();
            Machinemodel.Text = registryKey.GetValue("model", "").ToString();
            MESStation.Text = registryKey.GetValue("teststation", "").ToString();
            URL.Text = registryKey.GetValue("url", "").ToString();
            registryKey.Close();
        }

        private void ConfigMenu_Click(object sender, EventArgs e)
        {
            new Config().Show();
        }

        private void MESConfigMenu_Click(object sender, EventArgs e)
        {
            new MESConfig().Show();
        }

        private void PortSettingMenu_Click(object sender, EventArgs e)
        {
            new PortSetting().Show();
        }

        private void TestParaMenu_Click(object sender, EventArgs e)
        {
            new TestPara().Show();
        }

        private void configIPMenu_Click(object sender, EventArgs e)
        {
            new configIP().Show();
        }

        public OperateResult ModbusRtuint(ModbusRtu client, byte station, string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            client.SerialPortInni(portName, baudRate, dataBits, stopBits, parity);
            client.Station = station;
            return client.Open();
        }

        /// <summary>
        /// Reads length registers from address into data[address] onwards; a failed read leaves
        /// data as it was.
        /// </summary>
        public OperateResult<byte[]> Modbusread(int address, int length, ushort[] data)
        {
            OperateResult<byte[]> read = modbusClient.Read(address.ToString(), (ushort)length);
            if (read.IsSuccess)
            {
                for (int i = 0; i < length; i++)
                {
                    data[address + i] = (ushort)(read.Content[i * 2] << 8 | read.Content[i * 2 + 1]);
                }
            }
            return read;
        }

        /// <summary>
        /// The inverse of TestPara.XdrFloat: high is the word at the higher address.
        /// </summary>
        public static float TwoUInt16ToFloat(ushort high, ushort low)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes((uint)high << 16 | low), 0);
        }

        /// <summary>
        /// Connects CH1 with the port and baud rate that 端口设置 saved.
        /// </summary>
        private void BtnCon1_Click(object sender, EventArgs e)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");
                if (regKey == null || regKey.GetValue("port") == null)
                {
                    MessageBox.Show("未保存串口,请先在端口设置中连接串口");
                    return;
                }
                string port = regKey.GetValue("port").ToString();
                int baudRate = Convert.ToInt32(regKey.GetValue("Baudrate", "9600"));
                regKey.Close();
                OperateResult open = ModbusRtuint(CH1, Convert.ToByte(Station.Text), port, baudRate, 8, StopBits.One, Parity.None);
                if (CH1.IsOpen())
                {
                    PortNum.Text = port;
                    label6.Text = "已连接";
                    label6.ForeColor = Color.Green;
                    BtnCon1.Enabled = false;
                }
                else
                {
                    MessageBox.Show("连接失败：" + open.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Connects modbusClient to the "station:address" in UDPResults.
        /// </summary>
        private void TCPconnect_Click(object sender, EventArgs e)
        {
            try
            {
                string[] array = UDPResults.Text.Split(':');
                station2 = Convert.ToInt32(array[0]);
                station = station2.ToString("x2");
                modbusClient.IpAddress = array[1];
                modbusClient.Station = (byte)station2;
                OperateResult connect = modbusClient.ConnectServer();
                if (connect.IsSuccess)
                {
                    connectflag = 1;
                    TCPconnect.Enabled = false;
                    PortNum.Text = modbusClient.IpAddress;
                    label6.Text = "已连接";
                    label6.ForeColor = Color.Green;
                }
                else
                {
                    MessageBox.Show("连接失败：" + connect.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Takes what the scanner sent as one code, reads the instrument's limits and last result
        /// (registers 1013 to 1035) and uploads them to MES.
        /// </summary>
        private void CodeTimer_Tick(object sender, EventArgs e)
        {
            if (!CodePort1.IsOpen || CodePort1.BytesToRead == 0)
            {
                return;
            }
            CodeTimer.Stop();
            try
            {
                // Waits so the rest of the code arrives before it is read.
                System.Threading.Thread.Sleep(100);
                string code = CodePort1.ReadExisting().Trim('\r', '\n');
                if (checkBox1.Checked && code.Length != Convert.ToInt32(codecheck.Text))
                {
                    MessageBox.Show("条码长度错误");
                    return;
                }
                Code.Text = code;
                OperateResult<byte[]> read = Modbusread(1013, 23, ReadData);
                if (!read.IsSuccess)
                {
                    MessageBox.Show("读取仪器数据失败：" + read.Message);
                    return;
                }
                Func<int, string> value = n => TwoUInt16ToFloat(ReadData[n + 1], ReadData[n]).ToString();
                MESResult.Text = MESInfo.MESInformation(URL.Text, appid.Text, appkey.Text, method.Text, Dept.Text, Type.Text, Machinemodel.Text, MESStation.Text,
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), code, ReadData[1029] == 1 ? "OK" : "NG",
                    value(1013), value(1015), value(1030), value(1017), value(1019), value(1032), value(1021), value(1023), value(1034));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                CodeTimer.Start();
            }
        }
    }
}
