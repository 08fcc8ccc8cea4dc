/*
 * Lets the user choose and open two serial links that belong to the main form: the instrument link
 * CH1, set up through the main form's ModbusRtuint call, and a second port, CodePort1. On load it
 * fills both port lists, restores saved choices from a current-user registry subkey and shows
 * whether each link is open. The connect, refresh and disconnect buttons act on the main form's
 * objects and update the labels and buttons on both forms. A successful connect writes the port
 * and baud back to the same subkey. Helpers build a CRC-checked request as hex text, convert
 * between hex text and bytes, and react to a reply by opening the main form's SerialPort1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace C_Windows_1
{
    public partial class PortSetting : Form
    {
        public PortSetting()
        {
            InitializeComponent();
        }

        private void PortSetting_Load(object sender, EventArgs e)
        {
            // Both port lists are filled from one enumeration of the system's serial port names;
            // an empty array leaves both lists empty.
            string[] portNames = SerialPort.GetPortNames();
            PortNum.Items.AddRange(portNames);

            CodePort1.Items.AddRange(portNames);

            // The first baud entry ("9600") is selected before Read runs, so a baud rate saved in
            // the registry replaces this default.
            Baudrate.SelectedIndex = 0;



            Read();

            // Status reflects CH1 as it is now, so reopening this form after connecting shows the
            // link as connected and locks the inputs that would change it.
            if (Form1.f1.CH1.IsOpen())
            {

                label6.Text = "已连接";
                label6.ForeColor = Color.Green;

                label5.Text = "已连接";
                label5.ForeColor = Color.Green;


                Form1.f1.label6.Text = "已连接";
                BtnCon1.Enabled = false;
                PortNum.Enabled = false;
                Baudrate.Enabled = false;

            }
            else
            {
                label6.Text = "未连接";
                label6.ForeColor = Color.Red;
                label5.Text = "未连接";
                label5.ForeColor = Color.Red;

                Form1.f1.label6.Text = "未连接";
                BtnCon1.Enabled = true;
                PortNum.Enabled = true;
                Baudrate.Enabled = true;
            }


            // The second port is checked separately; while it is open only its connect button is
            // disabled here, and its list and baud box stay enabled.
            if (Form1.f1.CodePort1.IsOpen)
            {
                CodeIsComm1.Text = "已连接";
                CodeIsComm1.ForeColor = Color.Green;
                PortBtnCon1.Enabled = false;
            }
            else
            {
                CodeIsComm1.Text = "未连接";
                CodeIsComm1.ForeColor = Color.Red;
                PortBtnCon1.Enabled = true;
            }
         

           
            
            

        }

        private void BtnCon1_Click(object sender, EventArgs e)
        {
            try
            {
                // An open CH1 is closed first, so the setup call below starts from a closed link
                // with the newly chosen port and baud.
                if (Form1.f1.CH1.IsOpen())
                {
                    Form1.f1.CH1.Close();
                }


                // Station text is parsed as a decimal byte (0 to 255) and the baud text as an
                // Int32; empty or non-numeric text throws, the catch below shows the message, and
                // a CH1 closed above stays closed.
                Form1.f1.ModbusRtuint(Form1.f1.CH1, Convert.ToByte(Form1.f1.Station.Text), PortNum.Text, Convert.ToInt32(Baudrate.Text), 8, StopBits.One, Parity.None);


                // Success is judged only by CH1 being open after the setup call; on success the
                // choice is saved through SetPort and the port name is copied to the main form.
                if (Form1.f1.CH1.IsOpen())
                {
                    Form1.f1.label6.Text = "已连接";
                    Form1.f1.BtnCon1.Enabled = false;
                    Form1.f1.label6.ForeColor = Color.Green; 

                    label6.Text = "已连接";
                    label6.ForeColor = Color.Green;
                    label5.Text = "已连接";
                    label5.ForeColor = Color.Green;

                    BtnCon1.Enabled = false;
                    PortNum.Enabled = false;
                    Baudrate.Enabled = false;

                    SetPort();
                    Form1.f1.PortNum.Text = PortNum.Text;

                }
                else
                {
                    MessageBox.Show("连接失败,请检查端口占用情况");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // The list is cleared before names are re-added so it does not collect duplicates;
            // only the instrument list is refreshed here.
            PortNum.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            PortNum.Items.AddRange(portNames);
        }

        private void BtnBreak_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when CH1 is already closed; labels and buttons are reset only if
                // CH1 reports closed after Close.
                if (Form1.f1.CH1.IsOpen())
                {
                    Form1.f1.CH1.Close();
                    if (Form1.f1.CH1.IsOpen() == false)
                    {
                        label6.Text = "未连接";
                        label6.ForeColor = Color.Red;

                        label5.Text = "未连接";
                        label5.ForeColor = Color.Red;

                        Form1.f1.label6.Text = "未连接";
                        Form1.f1.label6.ForeColor = Color.Red;
                        BtnCon1.Enabled = true;
                        PortNum.Enabled = true;
                        Baudrate.Enabled = true;
                        Form1.f1.BtnCon1.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

       
        private void Send()
        {

            try
            {

                // Station text must be hex digits, for example "01", because the whole request
                // string is converted two characters per byte.
                string request = Form1.f1.Station.Text + "0300190001";
                Byte[] requestBytes = StrtoHexbyte(request);
                int CRC16 = Crc16_Modbus(requestBytes, requestBytes.Length);
                // The CRC is split into high and low bytes as lowercase hex; a one-digit result
                // such as 0xA becomes "a" and is padded to "0a" below.
                string CRCH = Convert.ToString((CRC16 >> 8) & 0xFF, 16);
                string CRCL = Convert.ToString(CRC16 & 0xFF, 16);
                if (CRCH.Length == 1)
                {
                    CRCH = "0" + CRCH;
                }
                if (CRCL.Length == 1)
                {
                    CRCL = "0" + CRCL;

                }

                // The low CRC byte is placed before the high one, as Modbus RTU frames carry it: a
                // CRC of 0x1234 appends "3412".
                SendText.Text = request + CRCL + CRCH;


                string str_send = SendText.Text;
                if (str_send.Length > 0)    //输入非空
                {

                    byte[] buff = StrtoHexbyte(str_send);
                    
                   
                    TestPort1.Write(buff, 0, buff.Length);//写入数据，参数（要写入的数据，写入起始索引，长度）

                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        //Modbus CRC16 校验
        int Crc16_Modbus(byte[] modbusdata, int length)
        {
            int i, j;
            // Modbus CRC-16 starts at 0xFFFF and XORs each byte into the low eight bits. It then
            // shifts right eight times and XORs in 0xA001 whenever the bit shifted out is 1. Only
            // the first length bytes are used, length 0 returns 0xFFFF, and the result always fits
            // in 16 bits.
            int Crc16 = 0xFFFF;
            //计算CRC校验
            for (i = 0; i < length; i++)
            {
                Crc16 ^= modbusdata[i] & 0xFF;
                for (j = 0; j < 8; j++)
                {
                    if ((Crc16 & 0x01) == 1)
                    {
                        Crc16 = (Crc16 >> 1) ^ 0xA001;
                    }
                    else
                    {
                        Crc16 = Crc16 >> 1;
                    }
                }
            }
            return Crc16;
        }


        //字符串转16进制
        private static byte[] StrtoHexbyte(string hexstring)
        {


            // Spaces are removed first, so "01 03 02" converts the same as "010302".
            hexstring = hexstring.Replace(" ", ""); //将字符串中的空字符去除
            int i;
            // The length is halved with integer division, so an odd trailing character is dropped:
            // "ABC" gives one byte, 0xAB.
            byte[] buffer = new byte[hexstring.Length / 2];
            try
            {
                for (i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16); //每两个字符是一个byte
                }
            }
            catch (Exception ex)
            {
                // A non-hex pair such as "0G" throws; the message is shown and null is returned
                // instead of a partial buffer.
                MessageBox.Show(ex.Message);
                return null;
            }
            return buffer;
        }

        private void TestPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // SerialPort raises DataReceived on a worker thread; the 100 ms pause lets the
                // rest of a reply arrive so it is read in one piece.
                System.Threading.Thread.Sleep(100);
                int rbytelen = TestPort1.BytesToRead; //获取缓冲区的字节数
                // A lone byte is left in the buffer and not shown; the read happens only when two
                // or more bytes are waiting.
                if (rbytelen > 1)  //判断缓冲区是否有数据
                {
                    byte[] buff = new byte[rbytelen];
                    TestPort1.Read(buff, 0, rbytelen); //将数据保存到buff里
                    // Invoke runs the text update on the UI thread, which owns ReceiveText.
                    this.Invoke(new Action(
                            () =>
                            {

                                ReceiveText.Clear();
                                ReceiveText.Text = ByteToHexStr(buff);
                                // Bytes that arrived after the read are discarded, so each event
                                // shows only the bytes read above.
                                TestPort1.DiscardInBuffer();
       
                            }
                            ));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void ReceiveText_TextChanged(object sender, EventArgs e)
        {
        }


        private void Stagenum()
        {

            // Works on the hex text written by the receive handler: "01 03 02 00 05 78 47" becomes
            // "01030200057847". The text must have more than 10 characters, and the characters at
            // index 2 and 3, the second byte, must be "03".
            string str_receive = ReceiveText.Text.Replace(" ", "");

            if (str_receive.Length > 10)
            {
                if (str_receive.Substring(2, 2) == "03")
                {
                    // int.Parse throws on empty or non-numeric baud text, and so does Open if the
                    // port cannot be opened; this method does not catch either.
                    Form1.f1.SerialPort1.BaudRate = int.Parse(Baudrate.Text);
                    Form1.f1.SerialPort1.PortName = PortNum.Text;
                    Form1.f1.SerialPort1.DataBits = 8;
                    Form1.f1.SerialPort1.StopBits = StopBits.One;
                    Form1.f1.SerialPort1.Parity = Parity.None;
                    Form1.f1.SerialPort1.Open();




                    if (Form1.f1.SerialPort1.IsOpen)
                    {
                        

                        label5.Text = "已连接";
                        label5.ForeColor = Color.Green;

                        Form1.f1.label6.Text = "已连接";
                        Form1.f1.label6.ForeColor = Color.Green;
                        Form1.f1.PortNum.Text = Form1.f1.SerialPort1.PortName;

                        // On success the main form's Timer1 starts at 800 ms with stage set to 1,
                        // and the port choice is saved through SetPort.
                        Form1.f1.Timer1.Interval = 800;
                        Form1.f1.Timer1.Start();
                        Form1.f1.stage = 1;
                        Form1.f1.BtnCon1.Enabled = false;
                        SetPort();
                    }

                }


            }
        }



        public static String ByteToHexStr(byte[] bytes)
        {

            // Each byte becomes two uppercase hex digits and a space, so {0x01, 0xAB} gives "01 AB
            // " with a trailing space; null gives an empty string.
            String returnStr = "";

            try
            {
                if (bytes != null)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        returnStr += bytes[i].ToString("X2");
                        returnStr += " ";

                    }
                }
                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;


            }



        }

        #region 选择完端口之后记录串口号

        private void SetPort()
        {
            // The key is opened writable because SetValue needs write access, and CreateSubKey
            // returns a writable key when the subkey is missing. SetPort, SetcodePort and Read
            // share this subkey, so their value names must stay distinct.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set", true);
            if (regKey == null)
            {
                //User子键不存在，则创建。
                regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");
               

            }
            // The combo boxes' text is stored, so typed text is saved even if it is not a listed
            // entry.
            regKey.SetValue("port", PortNum.Text);           //端口号
            regKey.SetValue("Baudrate", Baudrate.Text);      //波特率

            regKey.Close();
        }
        #endregion

        #region 选择完端口之后记录串口号
        private void SetcodePort()
        {
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set", true);
            if (regKey == null)
            {
                //User子键不存在，则创建。
                regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");


            }
            // Separate value names from SetPort keep the two ports' settings from overwriting each
            // other.
            regKey.SetValue("codeport", CodePort1.Text);           //端口号
            regKey.SetValue("codeBaudrate", CodeBaud1.Text);      //波特率

            regKey.Close();
        }
        #endregion

        #region 读取串口和波特率
        private void Read()
        {
            // Read also creates the subkey when it is missing, so the first load leaves an empty
            // subkey and uses the defaults below.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set", true);
            if (regKey == null)
            {
                //User子键不存在，则创建。
                regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");


            }

            // Missing values fall back to defaults: the instrument port to empty text, the baud to
            // "9600" and the second port to "COM8".
            if (regKey.GetValue("port") == null)
                PortNum.Text = "";
            else
                PortNum.Text = regKey.GetValue("port").ToString();


            if (regKey.GetValue("Baudrate") == null)
                Baudrate.Text = "9600";
            else
                Baudrate.Text = regKey.GetValue("Baudrate").ToString();






            if (regKey.GetValue("codeport") == null)
                CodePort1.Text = "COM8";
            else
                CodePort1.Text = regKey.GetValue("codeport").ToString();


            // The second port's baud is always set to "9600" here; a saved codeBaudrate value is
            // not read back.
            CodeBaud1.Text = "9600";




            regKey.Close();
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {



        }

        private void PortBtnCon1_Click(object sender, EventArgs e)
        {
            try
            {
                // The port is closed first because a SerialPort's PortName cannot be changed while
                // it is open; Close on a closed port has no effect.
                Form1.f1.CodePort1.Close();
                // int.Parse throws on empty or non-numeric baud text; the catch shows the stack
                // trace and the port stays closed.
                Form1.f1.CodePort1.BaudRate = int.Parse(CodeBaud1.Text);
                Form1.f1.CodePort1.PortName = CodePort1.Text;
                Form1.f1.CodePort1.DataBits = 8;
                Form1.f1.CodePort1.StopBits = StopBits.One;
                Form1.f1.CodePort1.Parity = Parity.None;
                Form1.f1.CodePort1.Open();





                // Inputs are locked and the choice is saved through SetcodePort only when the port
                // is open.
                if (Form1.f1.CodePort1.IsOpen)
                {
                    CodeIsComm1.Text = "已连接";
                    CodeIsComm1.ForeColor = Color.Green;
                    CodePort1.Enabled = false;
                    PortBtnCon1.Enabled = false;
                    CodeBaud1.Enabled = false;
                    SetcodePort();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
        }

        private void PortBtnRefresh_Click(object sender, EventArgs e)
        {
            // Only the second-port list is refreshed here; the instrument list has its own refresh
            // button.
            CodePort1.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            CodePort1.Items.AddRange(portNames);
        }

        private void PortBtnBreak_Click(object sender, EventArgs e)
        {


            Form1.f1.CodePort1.Close();
            // Inputs are re-enabled only after CodePort1 reports closed.
            if (Form1.f1.CodePort1.IsOpen == false)
            {
                CodeIsComm1.Text = "未连接";
                CodeIsComm1.ForeColor = Color.Red;
                CodePort1.Enabled = true;
                PortBtnCon1.Enabled = true;
                CodeBaud1.Enabled = true;
            }
        }
    }
}
