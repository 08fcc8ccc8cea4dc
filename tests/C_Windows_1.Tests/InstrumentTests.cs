/*
 * Drives the main window and its dialogs against a StandIn instrument, on the serial line and on
 * the network link. The tests check what the window shows, what it saves to the registry and which
 * Modbus registers end up holding which values. Each test keeps the instrument only inside its
 * using block, so leaving that block is how a device goes away. ConnectNetwork is the first step
 * shared by the network tests, and SettingsTests also uses ParameterFields.
 */
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace C_Windows_1.Tests
{
    public class InstrumentTests
    {
        /// <summary>
        /// Serial device name given to the StandIn instrument with --serial; ScanTests reuses it,
        /// so both test classes reach the instrument on the same line.
        /// </summary>
        internal const string SerialLine = "/dev/ttyUSB90";

        /// <summary>
        /// 测试参数's text fields that 上传参数 sends and 读取参数 fills.
        /// </summary>
        internal static readonly string[] ParameterFields = { "FullTime", "BalanTime", "TestTime1", "ExhaustTime", "DelayTime1", "DelayTime2", "Evolume", "FPtoplimit", "FPlowlimit", "BLeakTPre", "BLeakLPre", "Leaktoplimit", "Leaklowlimit" };

        private static void ConnectNetwork(Form1 main)
        {
            main.UDPResults.Text = "1:127.0.0.1";
            main.TCPconnect.PerformClick();
            Assert.Equal(1, main.connectflag);
        }

        [Fact]
        public void ThePortDialogConnectsAndDisconnectsTheSerialLine()
        {
            using (StandIn instrument = new StandIn("instrument.py", "--serial " + SerialLine))
            {
                Ui.Run(main =>
                {
                    PortSetting ports = Ui.Open<PortSetting>(main, "PortSettingMenu");
                    ComboBox portNum = Ui.Get<ComboBox>(ports, "PortNum");
                    Ui.Click(ports, "BtnRefresh");
                    // The line can only be picked once a refresh lists it, so the instrument has
                    // to be running before BtnRefresh is clicked.
                    Assert.Contains(SerialLine, portNum.Items.Cast<string>());
                    portNum.Text = SerialLine;
                    Ui.Get<ComboBox>(ports, "Baudrate").Text = "19200";
                    Ui.Click(ports, "BtnCon1");

                    Assert.True(main.CH1.IsOpen());
                    Assert.Equal("已连接", ports.label6.Text);
                    Assert.Equal("已连接", main.label6.Text);
                    Assert.Equal(SerialLine, main.PortNum.Text);
                    Assert.False(main.BtnCon1.Enabled);
                    // The port dialog saves the port and the baud rate as strings under this key;
                    // TheMainWindowConnectsTheSavedSerialPort connects from the same key.
                    RegistryKey saved = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");
                    Assert.Equal(SerialLine, saved.GetValue("port"));
                    Assert.Equal("19200", saved.GetValue("Baudrate"));

                    // Puts 25 into register 1006 at the instrument; reading one register gives
                    // back its two bytes, high byte first, so 0 then 25.
                    instrument.Send("1006 25");
                    Assert.Equal(new byte[] { 0, 25 }, main.CH1.Read("1006", 1).Content);

                    Ui.Click(ports, "BtnBreak");
                    Assert.False(main.CH1.IsOpen());
                    Assert.Equal("未连接", main.label6.Text);
                    Assert.True(main.BtnCon1.Enabled);
                });
            }
        }

        [Fact]
        public void TheMainWindowConnectsTheSavedSerialPort()
        {
            using (new StandIn("instrument.py", "--serial " + SerialLine))
            {
                Ui.Run(main =>
                {
                    // Until a port is saved, BtnCon1 only raises this one message.
                    Assert.Equal(new[] { "未保存串口,请先在端口设置中连接串口" }, Ui.Messages(1, () => main.BtnCon1.PerformClick()));

                    // Once the key holds a port and a baud rate, BtnCon1 opens that port without
                    // the port dialog, and the label turns green.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\EVTAREL\\1.0\\User-LL18-Set");
                    key.SetValue("port", SerialLine);
                    key.SetValue("Baudrate", "9600");
                    main.BtnCon1.PerformClick();
                    Assert.True(main.CH1.IsOpen());
                    Assert.Equal(SerialLine, main.PortNum.Text);
                    Assert.Equal("已连接", main.label6.Text);
                    Assert.Equal(Color.Green, main.label6.ForeColor);
                    Assert.False(main.BtnCon1.Enabled);
                });
            }
        }

        [Fact]
        public void TheMainWindowConnectsTheNetworkLinkOrSaysWhyNot()
        {
            Ui.Run(main =>
            {
                // No instrument is running yet, so the connect has to fail with a message that
                // starts with 连接失败：, and connectflag stays 0.
                main.UDPResults.Text = "1:127.0.0.1";
                string message = Ui.Messages(1, () => main.TCPconnect.PerformClick()).Single();
                Assert.StartsWith("连接失败：", message);
                Assert.Equal(0, main.connectflag);

                using (new StandIn("instrument.py", "--serial " + SerialLine))
                {
                    // Station 2 shows up twice: as the two-digit text "02" in station and as the
                    // number 2 in station2; the address goes into PortNum.
                    main.UDPResults.Text = "2:127.0.0.1";
                    main.TCPconnect.PerformClick();
                    Assert.Equal(1, main.connectflag);
                    Assert.Equal("02", Form1.station);
                    Assert.Equal(2, Form1.station2);
                    Assert.False(main.TCPconnect.Enabled);
                    Assert.Equal("127.0.0.1", main.PortNum.Text);
                    Assert.Equal("已连接", main.label6.Text);
                }
            });
        }

        [Fact]
        public void TheIpDialogWritesTheNewAddressToTheInstrument()
        {
            using (new StandIn("instrument.py", "--serial " + SerialLine))
            {
                Ui.Run(main =>
                {
                    ConnectNetwork(main);
                    configIP dialog = Ui.Open<configIP>(main, "configIPMenu");
                    // Saving before an address is typed and the fixed-IP box is ticked has to fail
                    // with a message that starts with 读取失败：.
                    Assert.StartsWith("读取失败：", Ui.Messages(1, () => Ui.Click(dialog, "Save")).Single());

                    Ui.Get<TextBox>(dialog, "IPAddress").Text = "127.0.0.9";
                    Ui.Get<CheckBox>(dialog, "FixedIP").Checked = true;
                    // After the change succeeds, the link text keeps station 1 and takes the new
                    // address. The link is dropped, so connectflag is 0 and TCPconnect is enabled
                    // again.
                    Assert.Equal(new[] { "IP修改成功" }, Ui.Messages(1, () => Ui.Click(dialog, "Save")));
                    Assert.Equal("1:127.0.0.9", main.UDPResults.Text);
                    Assert.Equal(0, main.connectflag);
                    Assert.True(main.TCPconnect.Enabled);
                    Assert.Equal(new byte[] { 127, 0, 0, 9, 192, 168, 1, 1, 255, 255, 255, 0, 0, 1 }, main.modbusClient.Read("1077", 7).Content);
                });
            }
        }

        [Fact]
        public void UploadedParametersReadBackIntoTheFields()
        {
            using (StandIn instrument = new StandIn("instrument.py", "--serial " + SerialLine))
            {
                Ui.Run(main =>
                {
                    ConnectNetwork(main);
                    TestPara para = Ui.Open<TestPara>(main, "TestParaMenu");
                    string[] fields = ParameterFields;
                    string[] values = { "2.5", "3", "4.5", "1", "0.5", "0.2", "12.5", "300", "250.5", "40", "-20", "15.25", "0.5" };
                    for (int i = 0; i < fields.Length; i++)
                    {
                        Ui.Get<TextBox>(para, fields[i]).Text = values[i];
                    }
                    Ui.Get<ComboBox>(para, "PUnit").SelectedIndex = 3;
                    Ui.Get<ComboBox>(para, "LUnit").SelectedIndex = 2;
                    Assert.Equal(new[] { "上传参数成功" }, Ui.Messages(1, () => Ui.Click(para, "BtnUpload")));
                    // The first two fields go out as tenths: FullTime 2.5 lands in register 1006
                    // as 25 and BalanTime 3 in 1007 as 30.
                    Assert.Equal(new byte[] { 0, 25, 0, 30 }, main.modbusClient.Read("1006", 2).Content);

                    // A different set is picked before reading, and the asserts then need every
                    // typed value and both unit choices back, as the instrument returns them.
                    Ui.Get<ComboBox>(para, "ParaNum").SelectedIndex = 9;
                    Assert.Equal(new[] { "参数读取成功" }, Ui.Messages(1, () => Ui.Click(para, "BtnRead")));
                    Assert.Equal(values, fields.Select(field => Ui.Get<TextBox>(para, field).Text));
                    Assert.Equal(3, Ui.Get<ComboBox>(para, "PUnit").SelectedIndex);
                    Assert.Equal(2, Ui.Get<ComboBox>(para, "LUnit").SelectedIndex);

                    // A restarted instrument drops the link: the first exchange is lost, the others
                    // reconnect.
                    instrument.Dispose();
                    // The client still holds its connection to the instrument that was disposed.
                    // The first exchange fails, the TCP client drops that connection and the next
                    // exchange connects afresh, so this read fails as a whole.
                    using (new StandIn("instrument.py", "--serial " + SerialLine))
                    {
                        Assert.Equal(new[] { "参数读取失败" }, Ui.Messages(1, () => Ui.Click(para, "BtnRead")));
                    }
                    // A second restart breaks the link again, so the upload's first write, to
                    // 1006, is lost while the later writes reconnect. The new instrument starts at
                    // 0, so 1006 reads 0 and 1007 reads 30, and one lost write is enough for the
                    // failure message.
                    using (new StandIn("instrument.py", "--serial " + SerialLine))
                    {
                        Assert.Equal(new[] { "上传参数失败,请检查连接状态后重新上传" }, Ui.Messages(1, () => Ui.Click(para, "BtnUpload")));
                        Assert.Equal(new byte[] { 0, 0, 0, 30 }, main.modbusClient.Read("1006", 2).Content);
                    }
                });
            }
        }
    }
}
