/*
 * Edits a set of timing, limit and unit parameters and moves it between the current user's
 * registry and a device. SetParameters and ReadParameters keep ten numbered sets in the registry.
 * BtnUpload_Click writes registers 1006 to 1028 through Form1.f1.modbusClient, and Parameters
 * reads them back through the shared Form1.ReadData array. Times travel as tenths in one register,
 * floats as two registers with the low word first, and units as combo positions. A second path
 * builds raw Modbus RTU frames in the hidden SendText, adds a CRC in Send and writes them to
 * SerialPort1; Stagenum parses the hex replies in ReceiveText according to the shared stage field,
 * which the Timer handlers set after each send.
 */
using HslCommunication;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace C_Windows_1
{
    /// <summary>
    /// 测试参数界面
    /// </summary>
    public class TestPara : Form
    {
        /// <summary>
        /// Stagenum switches on this value; Timer3_Tick sets 3, while Timer1_Tick and Timer2_Tick
        /// set 10, which matches no case, so those replies are only shown.
        /// </summary>
        private int stage = 0;//串口发送/接收站号阶段
        /// <summary>
        /// Receives the clearing write on 604 in Modify_Type_Click when CH1 had to be opened first
        /// and the second test type is chosen.
        /// </summary>
        public OperateResult operateResult24 = null;
        /// <summary>
        /// Holds the result of the last upload write, to register 1028; BtnUpload_Click checks it
        /// together with the running flag that covers the other writes.
        /// </summary>
        public OperateResult operateResult = null;
        /// <summary>
        /// operateResult1 to operateResult4 each hold the clearing write of one Modify_Type_Click
        /// branch; the matching set write only follows when that result succeeded.
        /// </summary>
        OperateResult operateResult1 = null;
        OperateResult operateResult2 = null;
        OperateResult operateResult3 = null;
        OperateResult operateResult4 = null;
        private Button Modify_Type;
        private ComboBox Test_Type;
        private Label label3;
        private ComboBox ParaNum;
        private Label label34;
        private Button BtnKeep;
        private Button BtnUpload;
        private Button BtnRead;
        private MyGroupBox myGroupBox4;
        private Label label54;
        private Label label55;
        private Label label53;
        private Label label52;
        private TextBox SBalanTime;
        private TextBox BBalanTime;
        private ComboBox PUnit;
        private Label label47;
        private ComboBox LUnit;
        private TextBox FPtoplimit;
        private Label label46;
        private Label label27;
        private Label label12;
        private Label label29;
        private Label label28;
        private Label label13;
        private TextBox BLeakLPre;
        private TextBox Leaklowlimit;
        private Label label26;
        private Label label16;
        private Label label44;
        private Label label25;
        private TextBox Leaktoplimit;
        private Label label24;
        private Label label45;
        private Label label17;
        private TextBox FPlowlimit;
        private TextBox BLeakTPre;
        private MyGroupBox myGroupBox3;
        private Label label15;
        private TextBox TestTime2;
        private Label label51;
        private TextBox FullTime;
        private Label label41;
        private Label label5;
        private Label label4;
        private Label label42;
        private Label label10;
        private TextBox ParaName;
        private TextBox ExhaustTime;
        private Label label43;
        private Label label37;
        private Label label11;
        private TextBox TestTime1;
        private Label label48;
        private Label label20;
        private TextBox BalanTime;
        private Label label14;
        private Label label21;
        private Label label22;
        private TextBox Evolume;
        private TextBox BypassTime;
        private Label label23;
        private Label label40;
        private Label label38;
        private TextBox DelayTime1;
        private Label label39;
        private TextBox DelayTime2;
        /// <summary>
        /// Replies on this port reach SerialPort1_DataReceived, which hands them to Stagenum as hex
        /// text.
        /// </summary>
        private SerialPort SerialPort1;
        private Timer Timer5;
        private Timer Timer6;
        /// <summary>
        /// Timer1, Timer2 and Timer3 each send one frame and stop themselves, so starting one acts
        /// as a single delayed send; Stagenum starts Timer3 with 150 ms.
        /// </summary>
        private Timer Timer1;
        private Timer Timer2;
        private Timer Timer3;
        private TextBox SendText;
        private TextBox ReceiveText;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TestPara()
        {
            InitializeComponent();
            // With this version flag the four limit captions switch to flow wording; the fields,
            // registers and registry names behind them stay the same.
            if (Form1.f1.liuliangVersion == 1)
            {
                label44.Text = "平衡流量上限";
                label45.Text = "平衡流量下限";
                label16.Text = "测试流量上限";
                label17.Text = "测试流量下限";
            }

        }

        private void TestPara_Load(object sender, EventArgs e)
        {
            try
            {
                // Moving SelectedIndex from its initial -1 to 0 raises
                // ParaNum_SelectedIndexChanged, which already loads set 1 from the registry; the
                // call below then loads set 1 again.
                ParaNum.SelectedIndex = 0;
                // The name field and its caption are hidden, yet ParaName is still saved and
                // loaded with every set.
                this.label37.Visible = false;
                this.ParaName.Visible = false;
                ReadParameters(1);
            }
            catch (Exception q)
            {
                MessageBox.Show(q.Message);
            }
        }

        /// <summary>
        /// Turns a float into the four bytes for two Modbus registers, low word first and each word
        /// big-endian, which is the layout BtnUpload_Click writes at the lower address of each
        /// pair.
        /// </summary>
        public static byte[] XdrFloat(float value)
        {
            byte[] b;

            b = BitConverter.GetBytes(value);
            // After this step the bytes are big-endian on any machine: 1.0f gives 3F 80 00 00.
            if (BitConverter.IsLittleEndian) Array.Reverse(b);

            byte x;

            // The two swaps exchange the 16-bit halves while keeping each half big-endian, so 3F
            // 80 00 00 becomes 00 00 3F 80; Parameters and Stagenum undo this by putting the
            // second register in front.
            x = b[0];
            b[0] = b[2];
            b[2] = x;

            x = b[1];
            b[1] = b[3];
            b[3] = x;

            return b;
        }

        /// <summary>
        /// 延时
        /// </summary>
        /// <param name="delayTime">时间</param>
        /// <returns></returns>
        public static bool Delay(int delayTime)//int类型 延时
        {
            // Polls the clock while DoEvents pumps window messages, so other handlers, including
            // button clicks, can run during the wait. Elapsed time is cut to whole seconds, so
            // Delay(2) returns after at least two full seconds; 0 or less returns after one pass,
            // and the result is always true.
            DateTime now = DateTime.Now;
            int seconds;
            do
            {
                TimeSpan elapsed = DateTime.Now - now;
                seconds = (int)elapsed.TotalSeconds;
                System.Windows.Forms.Application.DoEvents();
            }
            while (seconds < delayTime);
            return true;
        }

        private void BtnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                #region 基本参数

                //获取用户mobus读写器对象
                if (FullTime.Text == "" || TestTime1.Text == "" || ExhaustTime.Text == ""
                            || DelayTime1.Text == "" || DelayTime2.Text == "" || BLeakLPre.Text == "" || BLeakTPre.Text == ""
                            || LUnit.Text == "" || PUnit.Text == "")
                {
                    //提示输入格式不对
                    MessageBox.Show("输入参数格式不对");
                }
                else
                {
                    if (FullTime.Text == "" || TestTime1.Text == "" || ExhaustTime.Text == ""
                            || DelayTime1.Text == "" || DelayTime2.Text == "" || BLeakLPre.Text == "" || BLeakTPre.Text == ""
                            || LUnit.Text == "" || PUnit.Text == "")
                    {
                        //提示输入格式不对
                        MessageBox.Show("输入参数格式不对");
                    }
                    else
                    {
                        // The caption is restored both after the result message and in the catch,
                        // so an exception partway through does not leave the button showing the
                        // busy text.
                        BtnUpload.Text = "正在上传";
                        BtnUpload.ForeColor = Color.Red;
                        // Every write counts: one that fails makes the whole upload fail.
                        bool written = true;
                        //充气时间
                        short a1 = Convert.ToInt16(Convert.ToDouble(FullTime.Text) * 10);
                        // Times go out as tenths in one signed 16-bit register: 2.5 in FullTime
                        // becomes 25. A value above 3276.7 or text that is not a number throws,
                        // the catch shows the message, and any writes already sent stay on the
                        // device.
                        written &= Form1.f1.modbusClient.Write("1006", a1).IsSuccess;

                        //平衡时间
                        short a2 = Convert.ToInt16(Convert.ToDouble(BalanTime.Text) * 10);
                        // BalanTime, Evolume and the four limit fields are not in the empty-text
                        // check above; when one of them is empty the conversion throws here or
                        // below and the upload ends in the catch.
                        written &= Form1.f1.modbusClient.Write("1007", a2).IsSuccess;

                        //测试时间
                        short a3 = Convert.ToInt16(Convert.ToDouble(TestTime1.Text) * 10);
                        written &= Form1.f1.modbusClient.Write("1008", a3).IsSuccess;

                        //排气时间
                        short a4 = Convert.ToInt16(Convert.ToDouble(ExhaustTime.Text) * 10);
                        written &= Form1.f1.modbusClient.Write("1009", a4).IsSuccess;

                        //延迟时间1
                        short a5 = Convert.ToInt16(Convert.ToDouble(DelayTime1.Text) * 10);
                        // Register 1010 is skipped, and the delays go to 1011 and 1012, which are
                        // the registers Parameters reads back into the delay fields.
                        written &= Form1.f1.modbusClient.Write("1011", a5).IsSuccess;

                        //延迟时间2
                        short a6 = Convert.ToInt16(Convert.ToDouble(DelayTime2.Text) * 10);
                        written &= Form1.f1.modbusClient.Write("1012", a6).IsSuccess;

                        //被测压力漏率量程上限
                        List<byte> ab5 = new List<byte>();
                        // Each float takes two registers, written as four bytes from the given
                        // address, so the low word lands at 1017 and the high word at 1018. The
                        // pairs cover 1013 to 1026 but are written out of address order.
                        ab5.AddRange(XdrFloat(Convert.ToSingle(BLeakTPre.Text)));//被测腔压力上限
                        byte[] test5 = ab5.ToArray();
                        written &= Form1.f1.modbusClient.Write("1017", test5).IsSuccess;

                        //被测压力漏率量程下限
                        List<byte> ab6 = new List<byte>();
                        ab6.AddRange(XdrFloat(Convert.ToSingle(BLeakLPre.Text)));//被测腔压力下限
                        byte[] test6 = ab6.ToArray();
                        written &= Form1.f1.modbusClient.Write("1019", test6).IsSuccess;

                        //等效容积
                        List<byte> ab7 = new List<byte>();
                        ab7.AddRange(XdrFloat(Convert.ToSingle(Evolume.Text)));//等效容积
                        byte[] test7 = ab7.ToArray();
                        written &= Form1.f1.modbusClient.Write("1025", test7).IsSuccess;

                        //定值量程上限
                        List<byte> ab8 = new List<byte>();
                        ab8.AddRange(XdrFloat(Convert.ToSingle(FPtoplimit.Text)));//定值量程上限
                        byte[] test8 = ab8.ToArray();
                        written &= Form1.f1.modbusClient.Write("1013", test8).IsSuccess;

                        //定值量程下限
                        List<byte> ab9 = new List<byte>();
                        ab9.AddRange(XdrFloat(Convert.ToSingle(FPlowlimit.Text)));//定值量程下限
                        byte[] test9 = ab9.ToArray();
                        written &= Form1.f1.modbusClient.Write("1015", test9).IsSuccess;

                        //压降量程上限
                        List<byte> ab10 = new List<byte>();
                        ab10.AddRange(XdrFloat(Convert.ToSingle(Leaktoplimit.Text)));//压降量程上限
                        byte[] test10 = ab10.ToArray();
                        written &= Form1.f1.modbusClient.Write("1021", test10).IsSuccess;

                        //压降量程下限
                        List<byte> ab11 = new List<byte>();
                        ab11.AddRange(XdrFloat(Convert.ToSingle(Leaklowlimit.Text)));//压降量程下限
                        byte[] test11 = ab11.ToArray();
                        written &= Form1.f1.modbusClient.Write("1023", test11).IsSuccess;

                        //压力单位
                        ushort bb12 = Convert.ToUInt16(PUnit.SelectedIndex);
                        // Units go out as the combo position, not as text: "KPa" in PUnit is 1.
                        // With no selection (-1), Convert.ToUInt16 throws an OverflowException.
                        written &= Form1.f1.modbusClient.Write("1027", bb12).IsSuccess;

                        //泄漏量单位
                        ushort bb13 = Convert.ToUInt16(LUnit.SelectedIndex);
                        // This last result goes into the field rather than into the running flag,
                        // and the check below needs both.
                        operateResult = Form1.f1.modbusClient.Write("1028", bb13);

                        if (written && operateResult.IsSuccess)
                        {
                            MessageBox.Show("上传参数成功");
                        }
                        else
                        {
                            MessageBox.Show("上传参数失败,请检查连接状态后重新上传");
                        }
                        BtnUpload.Text = "上传参数";
                        BtnUpload.ForeColor = Color.Black;
                        BtnUpload.Enabled = true;
                    }
                }
                #endregion
            }
            catch (Exception x)
            {
                // The catch restores the caption but does not undo earlier writes, so the device
                // may hold a mix of old and new values.
                BtnUpload.Text = "上传参数";
                BtnUpload.ForeColor = Color.Black;
                MessageBox.Show(x.Message);
            }
        }

        private void Timer5_Tick(object sender, EventArgs e)
        {
        }

        private void Timer6_Tick(object sender, EventArgs e)
        {
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            try
            {
                Parameters();
                // A failed read in Parameters goes to the catch. Otherwise the message depends on
                // this one-register read of 1006, made after the fields were filled.
                OperateResult<byte[]> r = Form1.f1.modbusClient.Read("1006", 1);

                if (r.IsSuccess)
                {
                    MessageBox.Show("参数读取成功");
                }
                else
                {
                    MessageBox.Show("参数读取失败");
                }
            }
            catch (Exception w)
            {
                // Shows the exception text, including "参数读取失败", which Parameters throws when
                // either block read fails.
                MessageBox.Show(w.Message);
            }



        }

        //独立阀开关量转化
        public void Booltomath(int sta, ushort[] shangweiji)//shangweiji参数与shangweiji[54]有关联
        {
            try
            {
                //开关量1
                OperateResult<bool> operateResult = Form1.f1.modbusClient.ReadBool(Convert.ToString(sta));
                // The local operateResult hides the field of the same name, so the field is not
                // changed. A failed read leaves shangweiji[sta] as it was. sta serves as both the
                // address text and the array index, so it must be below the array length.
                if (operateResult.IsSuccess)
                {
                    if (operateResult.Content)
                    {
                        shangweiji[sta] = 1;
                    }
                    else
                    {
                        shangweiji[sta] = 0;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        public short Digitalconversion(ushort readdata)
        {
            int i;
            // Reads the 16-bit register as two's complement: 65526 becomes 65526 - 65536 = -10.
            // 32768 takes the other branch, and the cast to short in the default unchecked context
            // still gives -32768.
            if (readdata > 32768)
            {
                //负数运算
                i = readdata - 65536;
            }
            else
            {
                //正数取数值
                i = readdata;
            }
            return (short)i;
        }
        #region Modbus参数读取及设置
        /// <summary>
        /// Reads registers 1006 to 1012 and 1013 to 1028 into Form1.ReadData, which is indexed by
        /// register address, then fills the fields from it. Times come back in tenths: 25 shows as
        /// 2.5. Float pairs pass the higher address first; the lower address holds the low word, as
        /// XdrFloat writes it. A failed read throws before any field is filled.
        /// </summary>
        public void Parameters()
        {
            //参数读取
            bool read = Form1.f1.Modbusread(1006, 7, Form1.ReadData).IsSuccess;
            // Both block reads run before the check, so the second read is still sent when the
            // first fails. Register 1010 is read into ReadData but is not shown in any field.
            read &= Form1.f1.Modbusread(1013, 16, Form1.ReadData).IsSuccess;
            if (!read)
            {
                throw new Exception("参数读取失败");
            }

            //充气时间
            FullTime.Text = ((double)Form1.ReadData[1006] / 10).ToString();

            //平衡时间
            this.BalanTime.Text = ((double)Form1.ReadData[1007] / 10).ToString();

            //测试时间
            TestTime1.Text = ((double)Form1.ReadData[1008] / 10).ToString();

            //排气时间
            ExhaustTime.Text = ((double)Form1.ReadData[1009] / 10).ToString();

            //延时时间1
            this.DelayTime1.Text = ((double)Form1.ReadData[1011] / 10).ToString();

            //延时时间2
            this.DelayTime2.Text = ((double)Form1.ReadData[1012] / 10).ToString();

            //等效容积
            Evolume.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1026], Form1.ReadData[1025]).ToString();

            //定值量程上限
            FPtoplimit.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1014], Form1.ReadData[1013]).ToString();

            //定值量程下限
            FPlowlimit.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1016], Form1.ReadData[1015]).ToString();

            //被测腔泄漏量上限
            BLeakTPre.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1018], Form1.ReadData[1017]).ToString();

            //被测腔泄漏量下限
            BLeakLPre.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1020], Form1.ReadData[1019]).ToString();

            //压降量程上限
            Leaktoplimit.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1022], Form1.ReadData[1021]).ToString();

            //压降量程下限
            Leaklowlimit.Text = Form1.TwoUInt16ToFloat(Form1.ReadData[1024], Form1.ReadData[1023]).ToString();

            //压力单位
            this.PUnit.SelectedIndex = Form1.ReadData[1027];

            //泄漏量单位
            this.LUnit.SelectedIndex = Form1.ReadData[1028];

            // The captions beside the two pressure limit fields take the pressure unit text, and
            // those beside the leak limits take the leak unit text, so they show the units just
            // read from the device.
            label24.Text = this.PUnit.Text;
            label25.Text = this.PUnit.Text;
            label28.Text = this.LUnit.Text;
            label29.Text = this.LUnit.Text;

        }

        #endregion



        /// <summary>
        /// 保存参数至程序
        /// </summary>
        private void BtnKeep_Click(object sender, EventArgs e)
        {
            try
            {
                // The set number comes from the combo text, so a typed number is also accepted as
                // the registry suffix; ParaNum_SelectedIndexChanged uses SelectedIndex + 1, which
                // gives the same number for the listed items 1 to 10. Non-numeric text throws a
                // FormatException, which is shown below.
                int stn = Convert.ToInt32(ParaNum.Text);
                SetParameters(stn);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        //异步接受串口返回消息
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            #region   信号处理           
            // DataReceived runs on a worker thread, and the 100 ms sleep gives the rest of a frame
            // time to arrive before the single read. Replies of 0 or 1 byte stay in the buffer.
            System.Threading.Thread.Sleep(100);
            int n = SerialPort1.BytesToRead;
            if (n > 1)
            {
                byte[] buff = new byte[n];
                SerialPort1.Read(buff, 0, n);

                // 需要使用invoke方式同步ui。
                this.Invoke(new Action(() =>
                {
                    // Controls may only be used on the UI thread, so the work is sent there with
                    // Invoke, and the worker waits until it finishes. ReceiveText is what Stagenum
                    // parses, so it must be filled before Stagenum runs.
                    ReceiveText.Clear();
                    ReceiveText.Text = ByteToHexStr(buff);   //在文本框中以十六进制形式显示(要调用委托函数)
                    // Bytes that arrived after the read above are dropped here, so a reply still
                    // arriving after the sleep is partly lost.
                    SerialPort1.DiscardInBuffer();
                    Stagenum();

                }));


                #endregion
            }
        }

        //成功接收响应代码处理
        public static string ByteToHexStr(byte[] bytes)

        {
            string returnStr = "";

            try
            {
                // Builds uppercase hex with two digits per byte and no separators: {0x01, 0x0A}
                // gives "010A". A null array gives an empty string.
                if (bytes != null)
                {

                    for (int i = 0; i < bytes.Length; i++)
                    {
                        returnStr += bytes[i].ToString("X2");
                    }

                }

                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;
            }
        }


        private void Stagenum()
        {
            // Expects a Modbus RTU read reply as hex text: two characters each for station,
            // function and byte count, then data from character 6, so register k starts at 6 + 4k.
            // Stage 2 needs at least 122 characters, and a shorter reply throws from Substring,
            // which is not caught here.
            switch (stage)
            {
                //阶段一：发送01 03 5C 00 21 实现参数读取功能
                case 2:   // 参数读取涉及的数量较多，若分阶段写较为冗杂，用奇偶数区分不同阶段指令，当前实现功能所用数值为对应参数的d-1

                    string reply = ReceiveText.Text;

                    //设备编号
                    string hex1 = reply.Substring(8, 2);
                    // Registers 0 to 4 carry ten name bytes, and within each register the second
                    // byte is taken first: register "4142" yields the character for 0x42 before
                    // the one for 0x41.
                    string hex2 = reply.Substring(6, 2);
                    uint code1 = Convert.ToUInt32(hex1, 16);
                    byte[] bytes1 = BitConverter.GetBytes(code1);
                    // GetBytes of a uint gives four bytes, three of them zero, so each decoded
                    // string holds three NUL characters besides the byte's own character.
                    string char1 = Encoding.ASCII.GetString(bytes1);

                    uint code2 = Convert.ToUInt32(hex2, 16);
                    byte[] bytes2 = BitConverter.GetBytes(code2);
                    string char2 = Encoding.ASCII.GetString(bytes2);

                    string hex3 = reply.Substring(12, 2);
                    string hex4 = reply.Substring(10, 2);
                    uint code3 = Convert.ToUInt32(hex3, 16);

                    byte[] bytes3 = BitConverter.GetBytes(code3);
                    string char3 = Encoding.ASCII.GetString(bytes3);
                    uint code4 = Convert.ToUInt32(hex4, 16);
                    byte[] bytes4 = BitConverter.GetBytes(code4);
                    string char4 = Encoding.ASCII.GetString(bytes4);

                    string hex5 = reply.Substring(16, 2);
                    string hex6 = reply.Substring(14, 2);
                    uint code5 = Convert.ToUInt32(hex5, 16);
                    byte[] bytes5 = BitConverter.GetBytes(code5);
                    string char5 = Encoding.ASCII.GetString(bytes5);
                    uint code6 = Convert.ToUInt32(hex6, 16);
                    byte[] bytes6 = BitConverter.GetBytes(code6);
                    string char6 = Encoding.ASCII.GetString(bytes6);

                    string hex7 = reply.Substring(20, 2);
                    string hex8 = reply.Substring(18, 2);
                    uint code7 = Convert.ToUInt32(hex7, 16);
                    byte[] bytes7 = BitConverter.GetBytes(code7);
                    string char7 = Encoding.ASCII.GetString(bytes7);
                    uint code8 = Convert.ToUInt32(hex8, 16);
                    byte[] bytes8 = BitConverter.GetBytes(code8);
                    string char8 = Encoding.ASCII.GetString(bytes8);

                    string hex9 = reply.Substring(24, 2);
                    string hex10 = reply.Substring(22, 2);
                    uint code9 = Convert.ToUInt32(hex9, 16);
                    byte[] bytes9 = BitConverter.GetBytes(code9);
                    string char9 = Encoding.ASCII.GetString(bytes9);
                    uint code10 = Convert.ToUInt32(hex10, 16);
                    byte[] bytes10 = BitConverter.GetBytes(code10);
                    string char10 = Encoding.ASCII.GetString(bytes10);

                    //取字符串拼接
                    ParaName.Text = char1;
                    ParaName.Text += char2;
                    ParaName.Text += char3;
                    ParaName.Text += char4;
                    ParaName.Text += char5;
                    ParaName.Text += char6;
                    ParaName.Text += char7;
                    ParaName.Text += char8;
                    ParaName.Text += char9;
                    ParaName.Text += char10;
                    //充气时间
                    string fullTimeHex = reply.Substring(26, 4);
                    //平衡时间
                    string balanTimeHex = reply.Substring(30, 4);
                    //测试时间1
                    string testTime1Hex = reply.Substring(34, 4);
                    //排气时间
                    string exhaustTimeHex = reply.Substring(38, 4);
                    //旁通时间
                    string bypassTimeHex = reply.Substring(42, 4);
                    //延时时间1
                    string delayTime1Hex = reply.Substring(46, 4);
                    //延时时间2
                    string delayTime2Hex = reply.Substring(50, 4);
                    //双腔平衡时间
                    string bBalanTimeHex = reply.Substring(62, 4);
                    //单腔平衡时间
                    string sBalanTimeHex = reply.Substring(66, 4);
                    //被测压力量程上限
                    string bLeakTPreHex = reply.Substring(70, 4);
                    //被测压力量程下限
                    string bLeakLPreHex = reply.Substring(74, 4);
                    //压力单位
                    string pUnitHex = reply.Substring(90, 4);
                    //泄漏量单位
                    string lUnitHex = reply.Substring(86, 4);
                    // Register indexes for the rest of this case: fill time 5, balance 6, test
                    // time 7, exhaust 8, bypass 9, delays 10 and 11, fixed-value upper limit 12
                    // and 13, the two balance times 14 and 15, pressure range limits 16 and 17,
                    // leak upper limit 18 and 19, leak unit 20, pressure unit 21, volume 22 and
                    // 23, leak lower limit 24 and 25, fixed-value lower limit 26 and 27, second
                    // test time 28.
                    int bLeakLPreValue = Convert.ToInt32(bLeakLPreHex, 16);

                    // int division drops the tenths: 0x0019 (25) shows as 2. ExhaustTime and the
                    // two delays divide as double, so 25 shows as 2.5 there.
                    FullTime.Text = (int.Parse(fullTimeHex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    BalanTime.Text = (int.Parse(balanTimeHex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    TestTime1.Text = (int.Parse(testTime1Hex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    ExhaustTime.Text = (Convert.ToDouble(Convert.ToInt32(exhaustTimeHex, 16)) / 10).ToString();
                    this.BypassTime.Text = (int.Parse(bypassTimeHex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    double delay1 = int.Parse(delayTime1Hex, System.Globalization.NumberStyles.HexNumber);
                    double delay2 = int.Parse(delayTime2Hex, System.Globalization.NumberStyles.HexNumber);
                    this.DelayTime1.Text = (delay1 / 10).ToString();
                    this.DelayTime2.Text = (delay2 / 10).ToString();
                    this.BBalanTime.Text = (int.Parse(bBalanTimeHex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    this.SBalanTime.Text = (int.Parse(sBalanTimeHex, System.Globalization.NumberStyles.HexNumber) / 10).ToString();
                    // The upper limit is shown as an unsigned whole number, so "FFF6" gives 65526.
                    this.BLeakTPre.Text = (int.Parse(bLeakTPreHex, System.Globalization.NumberStyles.HexNumber)).ToString();
                    // The lower limit is sign-extended instead: above 32767, twelve F digits are
                    // put in front to form a 64-bit two's complement value, so "FFF6" becomes
                    // "FFFFFFFFFFFFFFF6" and shows as -10.
                    if (bLeakLPreValue > 32767)
                    {
                        string paddedHex = "FFFFFFFFFFFF" + bLeakLPreHex;
                        long negativeValue = Convert.ToInt64(paddedHex, 16);
                        this.BLeakLPre.Text = negativeValue.ToString();
                    }
                    else
                    {
                        this.BLeakLPre.Text = (int.Parse(bLeakLPreHex, System.Globalization.NumberStyles.HexNumber)).ToString();
                    }

                    // Both units index the combos directly. The leak unit comes from register 20
                    // and the pressure unit from register 21, and an index beyond the items
                    // throws.
                    LUnit.SelectedIndex = (int.Parse(lUnitHex, System.Globalization.NumberStyles.HexNumber));
                    PUnit.SelectedIndex = (int.Parse(pUnitHex, System.Globalization.NumberStyles.HexNumber));

                    label24.Text = this.PUnit.Text;
                    label25.Text = this.PUnit.Text;
                    label28.Text = this.LUnit.Text;
                    label29.Text = this.LUnit.Text;

                    //定值量程上限
                    string fpToplimitLow = reply.Substring(54, 4);
                    string fpToplimitHigh = reply.Substring(58, 4);
                    // The second register goes first so it becomes the high word of the uint. With
                    // fpToplimitLow "0000" and fpToplimitHigh "3F80" the string is "3F800000", and
                    // GetBytes followed by ToSingle turns that into 1.0. Every float below uses the
                    // same order, matching the word order XdrFloat writes.
                    string fpToplimitHex = fpToplimitHigh + fpToplimitLow;

                    //泄漏量上限
                    string leakToplimitLow = reply.Substring(78, 4);
                    string leakToplimitHigh = reply.Substring(82, 4);
                    string leakToplimitHex = leakToplimitHigh + leakToplimitLow;
                    //等效容积
                    string evolumeLow = reply.Substring(94, 4);
                    string evolumeHigh = reply.Substring(98, 4);
                    string evolumeHex = evolumeHigh + evolumeLow;

                    //泄漏量下限
                    string leakLowlimitLow = reply.Substring(102, 4);
                    string leakLowlimitHigh = reply.Substring(106, 4);
                    string leakLowlimitHex = leakLowlimitHigh + leakLowlimitLow;

                    //定值量程下限
                    string fpLowlimitLow = reply.Substring(110, 4);
                    string fpLowlimitHigh = reply.Substring(114, 4);
                    string fpLowlimitHex = fpLowlimitHigh + fpLowlimitLow;

                    string testTime2Hex = reply.Substring(118, 4);
                    // Truncates like the other int divisions: 0x0037 (55) shows as 5.
                    int testTime2 = Convert.ToInt32(testTime2Hex, 16) / 10;
                    TestTime2.Text = testTime2.ToString();

                    // GetBytes followed by ToSingle reinterprets the 32 bits as a float without
                    // changing them, because both calls use the machine's byte order.
                    uint fpToplimitBits = Convert.ToUInt32(fpToplimitHex, 16);
                    this.FPtoplimit.Text = BitConverter.ToSingle(BitConverter.GetBytes(fpToplimitBits), 0).ToString();


                    uint leakToplimitBits = Convert.ToUInt32(leakToplimitHex, 16);
                    this.Leaktoplimit.Text = BitConverter.ToSingle(BitConverter.GetBytes(leakToplimitBits), 0).ToString();

                    //等效容积
                    uint evolumeBits = Convert.ToUInt32(evolumeHex, 16);
                    this.Evolume.Text = BitConverter.ToSingle(BitConverter.GetBytes(evolumeBits), 0).ToString();

                    //泄漏量下限
                    uint leakLowlimitBits = Convert.ToUInt32(leakLowlimitHex, 16);
                    this.Leaklowlimit.Text = BitConverter.ToSingle(BitConverter.GetBytes(leakLowlimitBits), 0).ToString();

                    //定值量程下限

                    uint fpLowlimitBits = Convert.ToUInt32(fpLowlimitHex, 16);
                    this.FPlowlimit.Text = BitConverter.ToSingle(BitConverter.GetBytes(fpLowlimitBits), 0).ToString();
                    // After the parameters are parsed, this one-shot Timer3 sends the test-type
                    // coil read 150 ms later, and its reply is parsed as stage 3.
                    Timer3.Interval = 150;
                    Timer3.Start();
                    break;
                case 3:
                    // The first data byte, characters 6 and 7, holds the coil bits. Only exactly 1
                    // selects the first test type, and any other value selects the second; in the
                    // sample reply in the comment that byte is "00", so index 1 is chosen.
                    string coilReply = ReceiveText.Text;//0103020000B944
                    string coilHex = coilReply.Substring(6, 2);
                    int coil = Convert.ToInt32(coilHex, 16);
                    if (coil == 1)
                    {
                        Test_Type.SelectedIndex = 0;
                    }
                    else
                    {
                        Test_Type.SelectedIndex = 1;
                    }
                    break;

            }
        }



        /// <summary>
        /// 发送函数
        /// </summary>
        private void Send()
        {
            // SendText must hold the frame without its checksum, as hex pairs with optional
            // spaces. Bad hex makes StrtoHexbyte return null, and the Length access below then
            // throws.
            Byte[] frame = StrtoHexbyte(this.SendText.Text);//发送数据转为16进制数数组
            int crc = Crc16_Modbus(frame, frame.Length);/*CRC校验*/
            // Each CRC byte is padded to two hex digits and the pair is added low byte first, the
            // order Modbus RTU sends. For 01 03 00 00 00 01 the CRC is 0x0A84, so "84" then "0a"
            // is added.
            string crcHigh = Convert.ToString((crc >> 8) & 0xFF, 16);
            string crcLow = Convert.ToString((crc & 0xFF), 16);   //获取低8位
            if (crcHigh.Length == 1)
            {
                crcHigh = "0" + crcHigh;
            }
            if (crcLow.Length == 1)
            {
                crcLow = "0" + crcLow;
            }
            // After this SendText already contains the CRC, so a caller must rewrite it before the
            // next Send, as each Timer handler does.
            this.SendText.Text = this.SendText.Text + crcLow + crcHigh;

            string s = this.SendText.Text;
            if (s.Length > 0)
            {
                // The whole text, CRC included, is parsed a second time to get the bytes that are
                // sent.
                byte[] buff = StrtoHexbyte(s);

                //注意串口一次不发送100个字符以上，一个中文是两个字符
                this.SerialPort1.Write(buff, 0, buff.Length);
            }
        }

        /// <summary>
        /// 计算Modbus的CRC校验码
        /// </summary>
        /// <param name="modbusdata">将要计算的数组</param>
        /// <returns>计算完成的校验码</returns>
        private int Crc16_Modbus(byte[] modbusdata, int length)
        {
            // CRC-16/MODBUS: start at 0xFFFF, XOR each byte into the low 8 bits, then shift right
            // eight times, XORing in 0xA001 whenever the bit shifted out is 1. Only the first
            // length bytes count, and the result fits in 16 bits.
            int modbus_crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                modbus_crc ^= modbusdata[i] & 0xFF;
                for (int j = 0; j < 8; j++)
                {
                    if ((modbus_crc & 1) == 1)

                    {
                        modbus_crc = (modbus_crc >> 1) ^ 0xA001;
                    }

                    else
                    {
                        modbus_crc >>= 1;

                    }
                }
            }

            return modbus_crc;
        }



        /// <summary>
        /// 字符串数值转化为16进制形式
        /// </summary>
        /// <param name="Hexstring">传值</param>
        /// <returns>转化后的结果</returns>
        private static byte[] StrtoHexbyte(string hexstring)

        {
            // Spaces are dropped first, so "01 03" and "0103" give the same bytes. With an odd
            // number of digits the last one is ignored, because the length is halved with
            // truncation.
            hexstring = hexstring.Replace(" ", "");
            byte[] returnBytes = new byte[hexstring.Length / 2];
            try
            {
                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
                }

            }
            catch (Exception ex)
            {
                // A pair that is not hex shows the message and returns null instead of a partial
                // array.
                MessageBox.Show(ex.Message);
                return null;
            }
            return returnBytes;
        }

        private void TestPara_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        private void Modify_Type_Click(object sender, EventArgs e)
        {
            // The test type is kept in bits 604 and 605, written through CH1. Each branch first
            // clears the other type's bit and sets its own only when that clear succeeded; the
            // result of the setting write is not kept.
            if (!Form1.f1.CH1.IsOpen())
            {
                // A closed CH1 is opened here and stays open afterwards.
                Form1.f1.CH1.Open();
                if (Test_Type.SelectedIndex == 0)
                {
                    operateResult4 = Form1.f1.CH1.Write("605", false);
                    if (operateResult4.IsSuccess)
                    {
                        Form1.f1.CH1.Write("604", true);
                    }
                }
                if (Test_Type.SelectedIndex == 1)
                {
                    operateResult24 = Form1.f1.CH1.Write("604", false);
                    if (operateResult24.IsSuccess)
                    {
                        Form1.f1.CH1.Write("605", true);
                    }
                }

            }
            else
            {
                if (Test_Type.SelectedIndex == 0)
                {
                    operateResult1 = Form1.f1.CH1.Write("605", false);
                    if (operateResult1.IsSuccess)
                    {
                        Form1.f1.CH1.Write("604", true);
                    }
                }
                // In this branch the else of the second if runs for every index other than 1,
                // including 0 and no selection (-1). Those cases clear 605 and set 604, so with
                // index 0 that pair follows the same pair written just above.
                if (Test_Type.SelectedIndex == 1)
                {
                    operateResult2 = Form1.f1.CH1.Write("604", false);
                    if (operateResult2.IsSuccess)
                    {
                        Form1.f1.CH1.Write("605", true);
                    }
                }
                else
                {
                    operateResult3 = Form1.f1.CH1.Write("605", false);
                    if (operateResult3.IsSuccess)
                    {
                        Form1.f1.CH1.Write("604", true);
                    }
                }
            }
        }

        //修改测试类型
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Builds a Modbus write-single-coil frame, function 05, for coil 025C with FF00, which
            // switches it on. Station.Text becomes the first byte and must be two hex digits, or
            // the pairs shift. Send then adds the CRC.
            SendText.Text = Form1.f1.Station.Text + " 05 02 5C FF 00 ";
            Send();
            stage = 10;
            Timer1.Stop();
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            // Same as Timer1_Tick, but for the next coil, 025D.
            SendText.Text = Form1.f1.Station.Text + " 05 02 5D FF 00 ";
            Send();
            stage = 10;
            Timer2.Stop();
        }

        //读取测试类型
        private void Timer3_Tick(object sender, EventArgs e)
        {
            // Function 01 reads one coil starting at 025C, and Stagenum case 3 parses the reply.
            SendText.Text = Form1.f1.Station.Text + " 01 02 5C 00 01";
            Send();
            // Setting stage after Send still comes before the reply is parsed, because the parsing
            // is invoked onto this UI thread and must wait until this handler returns.
            stage = 3;
            Timer3.Stop();
        }

        private void ParaNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Positions 0 to 9 map to registry sets 1 to 10.
            int stn = ParaNum.SelectedIndex + 1;
            ReadParameters(stn);
        }

        private void SetParameters(int i)
        {
            // Each field is stored as its own value under the current user's key, with the set
            // number added to its name, so set 3 stores FullTime as "fulltime3". The key is
            // created when missing, and text fields are saved as typed, without checks.
            RegistryKey Reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\EVTAREL\1.0\User-LL18-Set", true);
            if (Reg == null)
            {
                Reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\EVTAREL\1.0\User-LL18-Set");
            }
            Reg.SetValue("fulltime" + (i).ToString(), this.FullTime.Text);
            Reg.SetValue("balantime" + i.ToString(), this.BalanTime.Text);
            Reg.SetValue("testtime1" + i.ToString(), this.TestTime1.Text);
            Reg.SetValue("testtime2" + i.ToString(), this.TestTime2.Text);
            Reg.SetValue("exhausttime" + i.ToString(), this.ExhaustTime.Text);
            Reg.SetValue("bypasstime" + i.ToString(), this.BypassTime.Text);
            Reg.SetValue("delaytime1" + i.ToString(), this.DelayTime1.Text);
            Reg.SetValue("delaytime2" + i.ToString(), this.DelayTime2.Text);
            Reg.SetValue("evolume" + i.ToString(), this.Evolume.Text);
            Reg.SetValue("paraname" + i.ToString(), this.ParaName.Text);
            Reg.SetValue("fptoplimit" + i.ToString(), this.FPtoplimit.Text);
            Reg.SetValue("fplowlimit" + i.ToString(), this.FPlowlimit.Text);
            Reg.SetValue("blptoplimit" + i.ToString(), this.BLeakTPre.Text);
            Reg.SetValue("blplowlimit" + i.ToString(), this.BLeakLPre.Text);
            Reg.SetValue("leaktoplimit" + i.ToString(), this.Leaktoplimit.Text);
            Reg.SetValue("leaklowlimit" + i.ToString(), this.Leaklowlimit.Text);
            Reg.SetValue("bbalantime" + i.ToString(), this.BBalanTime.Text);
            Reg.SetValue("sbalantime" + i.ToString(), this.SBalanTime.Text);
            // Units are stored as the combo position, an integer, so no selection stores -1.
            Reg.SetValue("punit" + i.ToString(), this.PUnit.SelectedIndex);
            Reg.SetValue("lunit" + i.ToString(), this.LUnit.SelectedIndex);
            Reg.Close();
        }

        private void ReadParameters(int i)
        {
            // Opens the same key, or creates it on first use; a new key has no values, so every
            // field is cleared.
            RegistryKey Reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\EVTAREL\1.0\User-LL18-Set", true);
            if (Reg == null)
            {
                Reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\EVTAREL\1.0\User-LL18-Set");
            }
            //判断数据为不为空
            if ((Reg.GetValue("fulltime" + i.ToString())) == null)
            {
                // A missing value sets the text to null, which empties the box, so fields the set
                // never saved are cleared rather than kept from the set shown before.
                this.FullTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("fulltime" + i.ToString()).ToString();
                this.FullTime.Text = st;
            }


            if ((Reg.GetValue("balantime" + i.ToString())) == null)
            {
                this.BalanTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("balantime" + i.ToString()).ToString();
                this.BalanTime.Text = st;
            }
            if ((Reg.GetValue("testtime1" + i.ToString())) == null)
            {
                this.TestTime1.Text = null;
            }
            else
            {
                string st = Reg.GetValue("testtime1" + i.ToString()).ToString();
                this.TestTime1.Text = st;
            }
            if ((Reg.GetValue("testtime2" + i.ToString())) == null)
            {
                this.TestTime2.Text = null;
            }
            else
            {
                string st = Reg.GetValue("testtime2" + i.ToString()).ToString();
                this.TestTime2.Text = st;
            }
            if ((Reg.GetValue("exhausttime" + i.ToString())) == null)
            {
                this.ExhaustTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("exhausttime" + i.ToString()).ToString();
                this.ExhaustTime.Text = st;
            }

            if ((Reg.GetValue("bypasstime" + i.ToString())) == null)
            {
                this.BypassTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("bypasstime" + i.ToString()).ToString();
                this.BypassTime.Text = st;
            }
            if ((Reg.GetValue("delaytime1" + i.ToString())) == null)
            {
                this.DelayTime1.Text = null;
            }
            else
            {
                string st = Reg.GetValue("delaytime1" + i.ToString()).ToString();
                this.DelayTime1.Text = st;
            }
            if ((Reg.GetValue("delaytime2" + i.ToString())) == null)
            {
                this.DelayTime2.Text = null;
            }
            else
            {
                string st = Reg.GetValue("delaytime2" + i.ToString()).ToString();
                this.DelayTime2.Text = st;
            }
            if ((Reg.GetValue("evolume" + i.ToString())) == null)
            {
                this.Evolume.Text = null;
            }
            else
            {
                string st = Reg.GetValue("evolume" + i.ToString()).ToString();
                this.Evolume.Text = st;
            }
            if ((Reg.GetValue("paraname" + i.ToString())) == null)
            {
                this.ParaName.Text = null;
            }
            else
            {
                string st = Reg.GetValue("paraname" + i.ToString()).ToString();
                this.ParaName.Text = st;
            }
            if ((Reg.GetValue("fptoplimit" + i.ToString())) == null)
            {
                this.FPtoplimit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("fptoplimit" + i.ToString()).ToString();
                this.FPtoplimit.Text = st;
            }
            if ((Reg.GetValue("fplowlimit" + i.ToString())) == null)
            {
                this.FPlowlimit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("fplowlimit" + i.ToString()).ToString();
                this.FPlowlimit.Text = st;
            }
            if ((Reg.GetValue("blptoplimit" + i.ToString())) == null)
            {
                this.BLeakTPre.Text = null;
            }
            else
            {
                string st = Reg.GetValue("blptoplimit" + i.ToString()).ToString();
                this.BLeakTPre.Text = st;
            }
            if ((Reg.GetValue("blplowlimit" + i.ToString())) == null)
            {
                this.BLeakLPre.Text = null;
            }
            else
            {
                string st = Reg.GetValue("blplowlimit" + i.ToString()).ToString();
                this.BLeakLPre.Text = st;
            }
            if ((Reg.GetValue("leaktoplimit" + i.ToString())) == null)
            {
                this.Leaktoplimit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("leaktoplimit" + i.ToString()).ToString();
                this.Leaktoplimit.Text = st;
            }
            if ((Reg.GetValue("leaklowlimit" + i.ToString())) == null)
            {
                this.Leaklowlimit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("leaklowlimit" + i.ToString()).ToString();
                this.Leaklowlimit.Text = st;
            }
            if ((Reg.GetValue("bbalantime" + i.ToString())) == null)
            {
                this.BBalanTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("bbalantime" + i.ToString()).ToString();
                this.BBalanTime.Text = st;
            }
            if ((Reg.GetValue("sbalantime" + i.ToString())) == null)
            {
                this.SBalanTime.Text = null;
            }
            else
            {
                string st = Reg.GetValue("sbalantime" + i.ToString()).ToString();
                this.SBalanTime.Text = st;
            }
            if ((Reg.GetValue("punit" + i.ToString())) == null)
            {
                this.PUnit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("punit" + i.ToString()).ToString();
                // Units are read back as integers and applied by position: a stored -1 clears the
                // selection, and a number beyond the items throws an ArgumentOutOfRangeException,
                // which this method does not catch.
                this.PUnit.SelectedIndex = Convert.ToInt32(st);
            }
            if ((Reg.GetValue("lunit" + i.ToString())) == null)
            {
                this.LUnit.Text = null;
            }
            else
            {
                string st = Reg.GetValue("lunit" + i.ToString()).ToString();
                this.LUnit.SelectedIndex = Convert.ToInt32(st);
            }


            Reg.Close();

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the serial port and the timers, which were created with it in
            // InitializeComponent, so disposing it releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPara));
            this.Modify_Type = new System.Windows.Forms.Button();
            this.Test_Type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ParaNum = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.BtnKeep = new System.Windows.Forms.Button();
            this.BtnUpload = new System.Windows.Forms.Button();
            this.BtnRead = new System.Windows.Forms.Button();
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer5 = new System.Windows.Forms.Timer(this.components);
            this.Timer6 = new System.Windows.Forms.Timer(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Timer3 = new System.Windows.Forms.Timer(this.components);
            this.SendText = new System.Windows.Forms.TextBox();
            this.ReceiveText = new System.Windows.Forms.TextBox();
            this.myGroupBox4 = new C_Windows_1.MyGroupBox(this.components);
            this.PUnit = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.LUnit = new System.Windows.Forms.ComboBox();
            this.FPtoplimit = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.BLeakLPre = new System.Windows.Forms.TextBox();
            this.Leaklowlimit = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Leaktoplimit = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FPlowlimit = new System.Windows.Forms.TextBox();
            this.BLeakTPre = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.SBalanTime = new System.Windows.Forms.TextBox();
            this.BBalanTime = new System.Windows.Forms.TextBox();
            this.myGroupBox3 = new C_Windows_1.MyGroupBox(this.components);
            this.FullTime = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ParaName = new System.Windows.Forms.TextBox();
            this.ExhaustTime = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TestTime1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.BalanTime = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Evolume = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.DelayTime1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.DelayTime2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TestTime2 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.BypassTime = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.myGroupBox4.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Modify_Type
            // 
            this.Modify_Type.Font = new System.Drawing.Font("宋体", 10F);
            this.Modify_Type.Location = new System.Drawing.Point(577, 4);
            this.Modify_Type.Name = "Modify_Type";
            this.Modify_Type.Size = new System.Drawing.Size(105, 49);
            this.Modify_Type.TabIndex = 145;
            this.Modify_Type.Text = "修改类型";
            this.Modify_Type.UseVisualStyleBackColor = true;
            this.Modify_Type.Visible = false;
            this.Modify_Type.Click += new System.EventHandler(this.Modify_Type_Click);
            // 
            // Test_Type
            // 
            this.Test_Type.Font = new System.Drawing.Font("宋体", 15F);
            this.Test_Type.FormattingEnabled = true;
            this.Test_Type.Items.AddRange(new object[] {
            "正压",
            "负压"});
            this.Test_Type.Location = new System.Drawing.Point(455, 12);
            this.Test_Type.Name = "Test_Type";
            this.Test_Type.Size = new System.Drawing.Size(96, 28);
            this.Test_Type.TabIndex = 143;
            this.Test_Type.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F);
            this.label3.Location = new System.Drawing.Point(345, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 20);
            this.label3.TabIndex = 144;
            this.label3.Text = "测试类型";
            this.label3.Visible = false;
            // 
            // ParaNum
            // 
            this.ParaNum.Font = new System.Drawing.Font("宋体", 15F);
            this.ParaNum.FormattingEnabled = true;
            this.ParaNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.ParaNum.Location = new System.Drawing.Point(189, 12);
            this.ParaNum.Name = "ParaNum";
            this.ParaNum.Size = new System.Drawing.Size(96, 28);
            this.ParaNum.TabIndex = 141;
            this.ParaNum.SelectedIndexChanged += new System.EventHandler(this.ParaNum_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 15F);
            this.label34.Location = new System.Drawing.Point(79, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 20);
            this.label34.TabIndex = 142;
            this.label34.Text = "参数编号";
            // 
            // BtnKeep
            // 
            this.BtnKeep.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnKeep.Location = new System.Drawing.Point(417, 370);
            this.BtnKeep.Name = "BtnKeep";
            this.BtnKeep.Size = new System.Drawing.Size(105, 49);
            this.BtnKeep.TabIndex = 140;
            this.BtnKeep.Text = "保存参数";
            this.BtnKeep.UseVisualStyleBackColor = true;
            this.BtnKeep.Click += new System.EventHandler(this.BtnKeep_Click);
            // 
            // BtnUpload
            // 
            this.BtnUpload.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnUpload.Location = new System.Drawing.Point(121, 370);
            this.BtnUpload.Name = "BtnUpload";
            this.BtnUpload.Size = new System.Drawing.Size(105, 49);
            this.BtnUpload.TabIndex = 138;
            this.BtnUpload.Text = "上传参数";
            this.BtnUpload.UseVisualStyleBackColor = true;
            this.BtnUpload.Click += new System.EventHandler(this.BtnUpload_Click);
            // 
            // BtnRead
            // 
            this.BtnRead.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnRead.Location = new System.Drawing.Point(269, 370);
            this.BtnRead.Name = "BtnRead";
            this.BtnRead.Size = new System.Drawing.Size(105, 49);
            this.BtnRead.TabIndex = 139;
            this.BtnRead.Text = "读取参数";
            this.BtnRead.UseVisualStyleBackColor = true;
            this.BtnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // SerialPort1
            // 
            this.SerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // Timer5
            // 
            this.Timer5.Tick += new System.EventHandler(this.Timer5_Tick);
            // 
            // Timer6
            // 
            this.Timer6.Tick += new System.EventHandler(this.Timer6_Tick);
            // 
            // Timer1
            // 
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Timer2
            // 
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // Timer3
            // 
            this.Timer3.Tick += new System.EventHandler(this.Timer3_Tick);
            // 
            // SendText
            // 
            this.SendText.Location = new System.Drawing.Point(43, 440);
            this.SendText.Multiline = true;
            this.SendText.Name = "SendText";
            this.SendText.Size = new System.Drawing.Size(184, 74);
            this.SendText.TabIndex = 146;
            this.SendText.Visible = false;
            // 
            // ReceiveText
            // 
            this.ReceiveText.Location = new System.Drawing.Point(235, 440);
            this.ReceiveText.Multiline = true;
            this.ReceiveText.Name = "ReceiveText";
            this.ReceiveText.Size = new System.Drawing.Size(287, 74);
            this.ReceiveText.TabIndex = 147;
            this.ReceiveText.Visible = false;
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.Controls.Add(this.PUnit);
            this.myGroupBox4.Controls.Add(this.label47);
            this.myGroupBox4.Controls.Add(this.LUnit);
            this.myGroupBox4.Controls.Add(this.FPtoplimit);
            this.myGroupBox4.Controls.Add(this.label46);
            this.myGroupBox4.Controls.Add(this.label27);
            this.myGroupBox4.Controls.Add(this.label12);
            this.myGroupBox4.Controls.Add(this.label29);
            this.myGroupBox4.Controls.Add(this.label28);
            this.myGroupBox4.Controls.Add(this.label13);
            this.myGroupBox4.Controls.Add(this.BLeakLPre);
            this.myGroupBox4.Controls.Add(this.Leaklowlimit);
            this.myGroupBox4.Controls.Add(this.label26);
            this.myGroupBox4.Controls.Add(this.label16);
            this.myGroupBox4.Controls.Add(this.label44);
            this.myGroupBox4.Controls.Add(this.label25);
            this.myGroupBox4.Controls.Add(this.Leaktoplimit);
            this.myGroupBox4.Controls.Add(this.label24);
            this.myGroupBox4.Controls.Add(this.label45);
            this.myGroupBox4.Controls.Add(this.label17);
            this.myGroupBox4.Controls.Add(this.FPlowlimit);
            this.myGroupBox4.Controls.Add(this.BLeakTPre);
            this.myGroupBox4.Location = new System.Drawing.Point(300, 53);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(339, 310);
            this.myGroupBox4.TabIndex = 137;
            this.myGroupBox4.TabStop = false;
            this.myGroupBox4.Text = "压力参数";
            // 
            // PUnit
            // 
            this.PUnit.Font = new System.Drawing.Font("宋体", 11F);
            this.PUnit.FormattingEnabled = true;
            this.PUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "bar",
            "psi",
            "kg/cm2",
            "atm",
            "mmHg"});
            this.PUnit.Location = new System.Drawing.Point(20, 165);
            this.PUnit.Name = "PUnit";
            this.PUnit.Size = new System.Drawing.Size(96, 23);
            this.PUnit.TabIndex = 101;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("宋体", 11F);
            this.label47.Location = new System.Drawing.Point(20, 147);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(67, 15);
            this.label47.TabIndex = 112;
            this.label47.Text = "压力单位";
            // 
            // LUnit
            // 
            this.LUnit.Font = new System.Drawing.Font("宋体", 11F);
            this.LUnit.FormattingEnabled = true;
            this.LUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "mbar",
            "atm",
            "sccm",
            "ccm3/s",
            "Pa/s"});
            this.LUnit.Location = new System.Drawing.Point(20, 222);
            this.LUnit.Name = "LUnit";
            this.LUnit.Size = new System.Drawing.Size(96, 23);
            this.LUnit.TabIndex = 92;
            // 
            // FPtoplimit
            // 
            this.FPtoplimit.Font = new System.Drawing.Font("宋体", 11F);
            this.FPtoplimit.Location = new System.Drawing.Point(22, 55);
            this.FPtoplimit.Name = "FPtoplimit";
            this.FPtoplimit.Size = new System.Drawing.Size(96, 24);
            this.FPtoplimit.TabIndex = 30;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 11F);
            this.label46.Location = new System.Drawing.Point(20, 200);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(82, 15);
            this.label46.TabIndex = 111;
            this.label46.Text = "泄漏量单位";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 11F);
            this.label27.Location = new System.Drawing.Point(297, 117);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 15);
            this.label27.TabIndex = 79;
            this.label27.Text = "Pa";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 11F);
            this.label12.Location = new System.Drawing.Point(20, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 15);
            this.label12.TabIndex = 64;
            this.label12.Text = "充气压力上限";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 11F);
            this.label29.Location = new System.Drawing.Point(297, 225);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 15);
            this.label29.TabIndex = 81;
            this.label29.Text = "单位";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 11F);
            this.label28.Location = new System.Drawing.Point(297, 171);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 15);
            this.label28.TabIndex = 80;
            this.label28.Text = "单位";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 11F);
            this.label13.Location = new System.Drawing.Point(20, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 15);
            this.label13.TabIndex = 65;
            this.label13.Text = "充气压力下限";
            // 
            // BLeakLPre
            // 
            this.BLeakLPre.Font = new System.Drawing.Font("宋体", 11F);
            this.BLeakLPre.Location = new System.Drawing.Point(194, 114);
            this.BLeakLPre.Name = "BLeakLPre";
            this.BLeakLPre.Size = new System.Drawing.Size(96, 24);
            this.BLeakLPre.TabIndex = 102;
            // 
            // Leaklowlimit
            // 
            this.Leaklowlimit.Font = new System.Drawing.Font("宋体", 11F);
            this.Leaklowlimit.Location = new System.Drawing.Point(194, 222);
            this.Leaklowlimit.Name = "Leaklowlimit";
            this.Leaklowlimit.Size = new System.Drawing.Size(96, 24);
            this.Leaklowlimit.TabIndex = 35;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 11F);
            this.label26.Location = new System.Drawing.Point(297, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 15);
            this.label26.TabIndex = 78;
            this.label26.Text = "Pa";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 11F);
            this.label16.Location = new System.Drawing.Point(191, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 15);
            this.label16.TabIndex = 68;
            this.label16.Text = "泄漏量上限";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 11F);
            this.label44.Location = new System.Drawing.Point(191, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(97, 15);
            this.label44.TabIndex = 109;
            this.label44.Text = "平衡压差上限";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 11F);
            this.label25.Location = new System.Drawing.Point(124, 113);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 15);
            this.label25.TabIndex = 77;
            this.label25.Text = "单位";
            // 
            // Leaktoplimit
            // 
            this.Leaktoplimit.Font = new System.Drawing.Font("宋体", 11F);
            this.Leaktoplimit.Location = new System.Drawing.Point(194, 168);
            this.Leaktoplimit.Name = "Leaktoplimit";
            this.Leaktoplimit.Size = new System.Drawing.Size(96, 24);
            this.Leaktoplimit.TabIndex = 34;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 11F);
            this.label24.Location = new System.Drawing.Point(124, 59);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 15);
            this.label24.TabIndex = 76;
            this.label24.Text = "单位";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 11F);
            this.label45.Location = new System.Drawing.Point(191, 95);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(97, 15);
            this.label45.TabIndex = 110;
            this.label45.Text = "平衡压差下限";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 11F);
            this.label17.Location = new System.Drawing.Point(191, 206);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 15);
            this.label17.TabIndex = 69;
            this.label17.Text = "泄漏量下限";
            // 
            // FPlowlimit
            // 
            this.FPlowlimit.Font = new System.Drawing.Font("宋体", 11F);
            this.FPlowlimit.Location = new System.Drawing.Point(22, 111);
            this.FPlowlimit.Name = "FPlowlimit";
            this.FPlowlimit.Size = new System.Drawing.Size(96, 24);
            this.FPlowlimit.TabIndex = 31;
            // 
            // BLeakTPre
            // 
            this.BLeakTPre.Font = new System.Drawing.Font("宋体", 11F);
            this.BLeakTPre.Location = new System.Drawing.Point(194, 58);
            this.BLeakTPre.Name = "BLeakTPre";
            this.BLeakTPre.Size = new System.Drawing.Size(96, 24);
            this.BLeakTPre.TabIndex = 100;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 11F);
            this.label54.Location = new System.Drawing.Point(744, 238);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(0, 15);
            this.label54.TabIndex = 122;
            this.label54.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 11F);
            this.label55.Location = new System.Drawing.Point(744, 292);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(0, 15);
            this.label55.TabIndex = 123;
            this.label55.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 11F);
            this.label53.Location = new System.Drawing.Point(638, 270);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 15);
            this.label53.TabIndex = 116;
            this.label53.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 11F);
            this.label52.Location = new System.Drawing.Point(640, 214);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(0, 15);
            this.label52.TabIndex = 115;
            this.label52.Visible = false;
            // 
            // SBalanTime
            // 
            this.SBalanTime.Font = new System.Drawing.Font("宋体", 11F);
            this.SBalanTime.Location = new System.Drawing.Point(640, 288);
            this.SBalanTime.Name = "SBalanTime";
            this.SBalanTime.Size = new System.Drawing.Size(96, 24);
            this.SBalanTime.TabIndex = 114;
            this.SBalanTime.Visible = false;
            // 
            // BBalanTime
            // 
            this.BBalanTime.Font = new System.Drawing.Font("宋体", 11F);
            this.BBalanTime.Location = new System.Drawing.Point(640, 233);
            this.BBalanTime.Name = "BBalanTime";
            this.BBalanTime.Size = new System.Drawing.Size(96, 24);
            this.BBalanTime.TabIndex = 113;
            this.BBalanTime.Visible = false;
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.FullTime);
            this.myGroupBox3.Controls.Add(this.label41);
            this.myGroupBox3.Controls.Add(this.label5);
            this.myGroupBox3.Controls.Add(this.label4);
            this.myGroupBox3.Controls.Add(this.label42);
            this.myGroupBox3.Controls.Add(this.label10);
            this.myGroupBox3.Controls.Add(this.ParaName);
            this.myGroupBox3.Controls.Add(this.ExhaustTime);
            this.myGroupBox3.Controls.Add(this.label43);
            this.myGroupBox3.Controls.Add(this.label37);
            this.myGroupBox3.Controls.Add(this.label11);
            this.myGroupBox3.Controls.Add(this.TestTime1);
            this.myGroupBox3.Controls.Add(this.label20);
            this.myGroupBox3.Controls.Add(this.BalanTime);
            this.myGroupBox3.Controls.Add(this.label14);
            this.myGroupBox3.Controls.Add(this.label21);
            this.myGroupBox3.Controls.Add(this.label22);
            this.myGroupBox3.Controls.Add(this.Evolume);
            this.myGroupBox3.Controls.Add(this.label23);
            this.myGroupBox3.Controls.Add(this.label40);
            this.myGroupBox3.Controls.Add(this.DelayTime1);
            this.myGroupBox3.Controls.Add(this.label39);
            this.myGroupBox3.Controls.Add(this.DelayTime2);
            this.myGroupBox3.Location = new System.Drawing.Point(10, 53);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(283, 310);
            this.myGroupBox3.TabIndex = 136;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "基本参数";
            // 
            // FullTime
            // 
            this.FullTime.Font = new System.Drawing.Font("宋体", 11F);
            this.FullTime.Location = new System.Drawing.Point(28, 56);
            this.FullTime.Name = "FullTime";
            this.FullTime.Size = new System.Drawing.Size(96, 24);
            this.FullTime.TabIndex = 26;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 11F);
            this.label41.Location = new System.Drawing.Point(257, 171);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(23, 15);
            this.label41.TabIndex = 118;
            this.label41.Text = "ml";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 11F);
            this.label5.Location = new System.Drawing.Point(26, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 61;
            this.label5.Text = "平衡时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F);
            this.label4.Location = new System.Drawing.Point(26, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 60;
            this.label4.Text = "充气时间";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 11F);
            this.label42.Location = new System.Drawing.Point(257, 117);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(15, 15);
            this.label42.TabIndex = 117;
            this.label42.Text = "s";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 11F);
            this.label10.Location = new System.Drawing.Point(26, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 62;
            this.label10.Text = "检测时间";
            // 
            // ParaName
            // 
            this.ParaName.Font = new System.Drawing.Font("宋体", 11F);
            this.ParaName.Location = new System.Drawing.Point(153, 222);
            this.ParaName.Name = "ParaName";
            this.ParaName.Size = new System.Drawing.Size(96, 24);
            this.ParaName.TabIndex = 93;
            // 
            // ExhaustTime
            // 
            this.ExhaustTime.Font = new System.Drawing.Font("宋体", 11F);
            this.ExhaustTime.Location = new System.Drawing.Point(28, 219);
            this.ExhaustTime.Name = "ExhaustTime";
            this.ExhaustTime.Size = new System.Drawing.Size(96, 24);
            this.ExhaustTime.TabIndex = 29;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 11F);
            this.label43.Location = new System.Drawing.Point(257, 63);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 15);
            this.label43.TabIndex = 116;
            this.label43.Text = "s";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 11F);
            this.label37.Location = new System.Drawing.Point(150, 206);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 15);
            this.label37.TabIndex = 92;
            this.label37.Text = "参数名称";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 11F);
            this.label11.Location = new System.Drawing.Point(26, 201);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 15);
            this.label11.TabIndex = 63;
            this.label11.Text = "排气时间";
            // 
            // TestTime1
            // 
            this.TestTime1.Font = new System.Drawing.Font("宋体", 11F);
            this.TestTime1.Location = new System.Drawing.Point(28, 165);
            this.TestTime1.Name = "TestTime1";
            this.TestTime1.Size = new System.Drawing.Size(96, 24);
            this.TestTime1.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 11F);
            this.label20.Location = new System.Drawing.Point(132, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 15);
            this.label20.TabIndex = 72;
            this.label20.Text = "s";
            // 
            // BalanTime
            // 
            this.BalanTime.Font = new System.Drawing.Font("宋体", 11F);
            this.BalanTime.Location = new System.Drawing.Point(28, 111);
            this.BalanTime.Name = "BalanTime";
            this.BalanTime.Size = new System.Drawing.Size(96, 24);
            this.BalanTime.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 11F);
            this.label14.Location = new System.Drawing.Point(150, 147);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 15);
            this.label14.TabIndex = 114;
            this.label14.Text = "等效容积";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 11F);
            this.label21.Location = new System.Drawing.Point(132, 114);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 15);
            this.label21.TabIndex = 73;
            this.label21.Text = "s";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 11F);
            this.label22.Location = new System.Drawing.Point(131, 168);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(15, 15);
            this.label22.TabIndex = 74;
            this.label22.Text = "s";
            // 
            // Evolume
            // 
            this.Evolume.Font = new System.Drawing.Font("宋体", 11F);
            this.Evolume.Location = new System.Drawing.Point(153, 168);
            this.Evolume.Name = "Evolume";
            this.Evolume.Size = new System.Drawing.Size(96, 24);
            this.Evolume.TabIndex = 113;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 11F);
            this.label23.Location = new System.Drawing.Point(132, 222);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 15);
            this.label23.TabIndex = 75;
            this.label23.Text = "s";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 11F);
            this.label40.Location = new System.Drawing.Point(150, 94);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 15);
            this.label40.TabIndex = 105;
            this.label40.Text = "延时2";
            // 
            // DelayTime1
            // 
            this.DelayTime1.Font = new System.Drawing.Font("宋体", 11F);
            this.DelayTime1.Location = new System.Drawing.Point(153, 60);
            this.DelayTime1.Name = "DelayTime1";
            this.DelayTime1.Size = new System.Drawing.Size(96, 24);
            this.DelayTime1.TabIndex = 96;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 11F);
            this.label39.Location = new System.Drawing.Point(150, 41);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 15);
            this.label39.TabIndex = 104;
            this.label39.Text = "延时1";
            // 
            // DelayTime2
            // 
            this.DelayTime2.Font = new System.Drawing.Font("宋体", 11F);
            this.DelayTime2.Location = new System.Drawing.Point(153, 114);
            this.DelayTime2.Name = "DelayTime2";
            this.DelayTime2.Size = new System.Drawing.Size(96, 24);
            this.DelayTime2.TabIndex = 97;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 11F);
            this.label15.Location = new System.Drawing.Point(639, 331);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 15);
            this.label15.TabIndex = 120;
            this.label15.Visible = false;
            // 
            // TestTime2
            // 
            this.TestTime2.Font = new System.Drawing.Font("宋体", 11F);
            this.TestTime2.Location = new System.Drawing.Point(641, 350);
            this.TestTime2.Name = "TestTime2";
            this.TestTime2.Size = new System.Drawing.Size(96, 24);
            this.TestTime2.TabIndex = 119;
            this.TestTime2.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 11F);
            this.label51.Location = new System.Drawing.Point(742, 352);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(0, 15);
            this.label51.TabIndex = 121;
            this.label51.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 11F);
            this.label48.Location = new System.Drawing.Point(743, 161);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(0, 15);
            this.label48.TabIndex = 115;
            this.label48.Visible = false;
            // 
            // BypassTime
            // 
            this.BypassTime.Font = new System.Drawing.Font("宋体", 11F);
            this.BypassTime.Location = new System.Drawing.Point(639, 157);
            this.BypassTime.Name = "BypassTime";
            this.BypassTime.Size = new System.Drawing.Size(96, 24);
            this.BypassTime.TabIndex = 94;
            this.BypassTime.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 11F);
            this.label38.Location = new System.Drawing.Point(636, 140);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(0, 15);
            this.label38.TabIndex = 95;
            this.label38.Visible = false;
            // 
            // TestPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 425);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.TestTime2);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.ReceiveText);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.SendText);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.Modify_Type);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.Test_Type);
            this.Controls.Add(this.SBalanTime);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BBalanTime);
            this.Controls.Add(this.ParaNum);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.BtnKeep);
            this.Controls.Add(this.BtnUpload);
            this.Controls.Add(this.BtnRead);
            this.Controls.Add(this.BypassTime);
            this.Controls.Add(this.myGroupBox4);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.label38);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TestPara";
            this.Text = "TestPara";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestPara_FormClosing);
            this.Load += new System.EventHandler(this.TestPara_Load);
            this.myGroupBox4.ResumeLayout(false);
            this.myGroupBox4.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
