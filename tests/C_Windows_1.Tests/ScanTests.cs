/*
 * Runs a scan from end to end. A code that arrives on the scanner's serial line makes the main
 * window read the instrument's results and post them to the MES URL, which here is an HttpListener
 * on the local host. SetUp points that URL at the listener and connects the scanner port. Listen
 * records each request, so the test can check it after the window has closed. The second test
 * checks two ways a scan is turned down before anything is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace C_Windows_1.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// The scanner's own serial device name, apart from the instrument's line.
        /// </summary>
        private const string ScannerLine = "/dev/ttyUSB91";

        /// <summary>
        /// Sets the main window's MES fields through MES设置 and connects the scanner through 端口设置, which
        /// shows it connected when opened again.
        /// </summary>
        private static void SetUp(Form1 main)
        {
            MESConfig mes = Ui.Open<MESConfig>(main, "MESConfigMenu");
            // This URL falls under the prefix that Listen registers, so uploads reach that
            // listener; KEY7 is the app key that the sign check in the first test expects.
            Ui.Get<TextBox>(mes, "URL").Text = "http://127.0.0.1:18080/api";
            Ui.Get<TextBox>(mes, "appkey").Text = "KEY7";
            Ui.Get<TextBox>(mes, "Dept").Text = "总装车间";
            Ui.Click(mes, "Config");
            PortSetting ports = Ui.Open<PortSetting>(main, "PortSettingMenu");
            Ui.Get<ComboBox>(ports, "CodePort1").Text = ScannerLine;
            Ui.Click(ports, "PortBtnCon1");
            // The port has to be open on the main window itself, and a port dialog opened afresh
            // has to show it as connected.
            Assert.True(main.CodePort1.IsOpen);
            Assert.Equal("已连接", Ui.Open<PortSetting>(main, "PortSettingMenu").CodeIsComm1.Text);
        }

        /// <summary>
        /// Answers each upload with reply and keeps its request, decoded from the query as a web
        /// server does.
        /// </summary>
        private static List<JObject> Listen(HttpListener listener, string reply)
        {
            List<JObject> requests = new List<JObject>();
            listener.Prefixes.Add("http://127.0.0.1:18080/");
            listener.Start();
            // Serves requests on a background task for as long as the listener runs; disposing the
            // listener at the end of a test makes GetContext throw, which ends the task.
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    try
                    {
                        // The JSON comes in the data query value as Base64 of UTF-8 text, read
                        // from the query string already decoded.
                        requests.Add(JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(context.Request.QueryString["data"]))));
                    }
                    finally
                    {
                        // Because the answer is sent in finally, a request whose data fails to
                        // parse still gets the reply, though the exception then ends the loop.
                        byte[] answer = Encoding.UTF8.GetBytes(reply);
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                }
            });
            return requests;
        }

        [Fact]
        public void AScannedPartIsUploadedWithTheInstrumentsResult()
        {
            using (HttpListener listener = new HttpListener())
            using (StandIn instrument = new StandIn("instrument.py", "--serial " + InstrumentTests.SerialLine))
            using (StandIn scanner = new StandIn("scanner.py", "--serial " + ScannerLine))
            {
                // The listener answers with code 0, and the window has to show that text verbatim
                // in MESResult.
                List<JObject> requests = Listen(listener, "{\"code\":0}");
                // Loads the instrument before the window starts: values two registers apart from
                // 1013 to 1023 and from 1030 to 1034, and a single register, 1029, set to 1.
                foreach (string line in new[] { "1013 300.5", "1015 250.0", "1017 40.0", "1019 -20.0", "1021 15.25", "1023 0.5", "1029 1", "1030 280.75", "1032 12.5", "1034 3.125" })
                {
                    instrument.Send(line);
                }
                Ui.Run(main =>
                {
                    SetUp(main);
                    main.UDPResults.Text = "1:127.0.0.1";
                    main.TCPconnect.PerformClick();
                    // The code has 13 characters, the default code length that SettingsTests
                    // shows, so the scan passes the length check.
                    scanner.Send("SN12345678901");
                    TextBox reply = Ui.Get<TextBox>(main, "MESResult");
                    Ui.Pump(() => reply.Text != "");
                    Assert.Equal("{\"code\":0}", reply.Text);
                    Assert.Equal("SN12345678901", Ui.Get<Label>(main, "Code").Text);
                });

                // Single fails unless exactly one upload was made.
                JObject header = (JObject)requests.Single()["header"];
                string body = (string)requests.Single()["body"];
                // The sign is the upper-case MD5 of the app id, the body and the app key joined;
                // the app id stays at its default here.
                Assert.Equal(MESInfo.GenerateMD5("YOUR_APP_ID" + body + "KEY7").ToUpper(), (string)header["sign"]);
                Assert.Equal("outrepair.importWRTresult", (string)header["method"]);
                JObject fields = JObject.Parse(body);
                Assert.Equal("SN12345678901", (string)fields["sn"]);
                // With register 1029 at 1, the uploaded result is OK.
                Assert.Equal("OK", (string)fields["result"]);
                Assert.Equal("总装车间", (string)fields["dept"]);
                string[] names = { "inflationPressureMax", "inflationPressureMin", "inflationPressure", "balancePressureMax", "balancePressureMin", "balancePressure", "leakMax", "leakMin", "leakage" };
                // Each field takes one loaded value: the limits come from 1013 to 1023 and the
                // measured values from 1030 to 1034. For example, inflationPressure is 280.75 from
                // 1030 and leakage is 3.125 from 1034. Whole numbers lose their .0, so 250.0
                // becomes 250.
                Assert.Equal(new[] { "300.5", "250", "280.75", "40", "-20", "12.5", "15.25", "0.5", "3.125" }, names.Select(name => (string)fields[name]));
            }
        }

        [Fact]
        public void AScanOfTheWrongLengthOrWithoutTheInstrumentUploadsNothing()
        {
            using (HttpListener listener = new HttpListener())
            using (StandIn scanner = new StandIn("scanner.py", "--serial " + ScannerLine))
            {
                List<JObject> requests = Listen(listener, "{\"code\":0}");
                Ui.Run(main =>
                {
                    SetUp(main);
                    // SHORT has 5 characters against the 13 expected, so the window rejects it
                    // before reading the instrument.
                    Assert.Equal(new[] { "条码长度错误" }, Ui.Messages(1, () => scanner.Send("SHORT")));
                    // A scan of the right length still stops when no network link is connected:
                    // reading the instrument fails, and Assert.Empty then checks that nothing
                    // reached the listener.
                    Assert.StartsWith("读取仪器数据失败：", Ui.Messages(1, () => scanner.Send("SN12345678901")).Single());
                });
                Assert.Empty(requests);
            }
        }
    }
}
