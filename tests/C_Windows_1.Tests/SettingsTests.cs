/*
 * Checks that settings go full circle. What Config, MESConfig and TestPara save lands in the
 * registry under the PMD key, in MesParas.ini beside the program, or in the kept parameter sets.
 * The main window then mirrors it, and a reopened dialog or a new window shows it again. The last
 * test checks that uploading parameters with no link connected reports a failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace C_Windows_1.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Reads a value from the key the settings dialogs write; the serial port settings use a
        /// different key, as InstrumentTests shows.
        /// </summary>
        private static object Saved(string name)
        {
            return Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set").GetValue(name);
        }

        [Fact]
        public void BasicSettingsAreSavedShownOnTheMainWindowAndReopened()
        {
            Ui.Run(main =>
            {
                Config config = Ui.Open<Config>(main, "ConfigMenu");
                Ui.Get<ComboBox>(config, "Station").Text = "03";
                Ui.Get<TextBox>(config, "CodeLength").Text = "10";
                Ui.Get<CheckBox>(config, "codelengthcheck").Checked = false;
                // Use_Set saves and closes the dialog; the check box is stored as the text False.
                Ui.Click(config, "Use_Set");

                Assert.True(config.IsDisposed);
                Assert.Equal("03", Saved("station"));
                Assert.Equal("10", Saved("codelength"));
                Assert.Equal("False", Saved("codelengthcheck"));
                // The main window picks up all three values at once, with no restart.
                Assert.Equal("03", main.Station.Text);
                Assert.Equal("10", main.codecheck.Text);
                Assert.False(main.checkBox1.Checked);

                // Reopening the dialog has to show the saved values, not the defaults.
                config = Ui.Open<Config>(main, "ConfigMenu");
                Assert.Equal("03", Ui.Get<ComboBox>(config, "Station").Text);
                Assert.Equal("10", Ui.Get<TextBox>(config, "CodeLength").Text);
                Assert.False(Ui.Get<CheckBox>(config, "codelengthcheck").Checked);
            });
        }

        [Fact]
        public void MesSettingsSeedTheListsOnceAndApplyToRegistryAndMainWindow()
        {
            string ini = AppDomain.CurrentDomain.BaseDirectory + "MesParas.ini";
            // Deleting the file first makes the dialog seed it on opening, and the asserts then
            // need the seeded lists: four types and 30 machine models.
            File.Delete(ini);
            Ui.Run(main =>
            {
                MESConfig mes = Ui.Open<MESConfig>(main, "MESConfigMenu");
                ComboBox type = Ui.Get<ComboBox>(mes, "Type");
                Assert.True(File.Exists(ini));
                Assert.Equal(new object[] { "PHONE", "SA", "FC", "BC" }, type.Items.Cast<object>());
                Assert.Equal(30, Ui.Get<ComboBox>(mes, "Machinemodel").Items.Count);
                Assert.Equal("MI 11 Pro", Ui.Get<ComboBox>(mes, "Machinemodel").Items[1]);

                type.Text = "SA";
                Ui.Get<TextBox>(mes, "Dept").Text = "D1";
                Ui.Get<TextBox>(mes, "URL").Text = "http://127.0.0.1:18080/api";
                // Applying without touching appkey stores its default, YOUR_APP_KEY; the type and
                // the URL also go to the main window.
                Ui.Click(mes, "Config");
                Assert.Equal("SA", Saved("type"));
                Assert.Equal("D1", Saved("dept"));
                Assert.Equal("YOUR_APP_KEY", Saved("appkey"));
                Assert.Equal("SA", main.Type.Text);
                Assert.Equal("http://127.0.0.1:18080/api", main.URL.Text);

                // A file that is there already is read as it stands, not seeded again.
                File.WriteAllText(ini, File.ReadAllText(ini).Replace("type2=SA", " TYPE2 = XY"));
                // The edited line uses another case and spaces around the equals sign, yet the
                // list shows XY in that place, and the file is not seeded again. The selected text
                // stays SA even though SA is no longer listed.
                mes = Ui.Open<MESConfig>(main, "MESConfigMenu");
                Assert.Equal("XY", Ui.Get<ComboBox>(mes, "Type").Items[1]);
                Assert.Equal("SA", Ui.Get<ComboBox>(mes, "Type").Text);
            });
        }

        [Fact]
        public void TestParameterSetsAreKeptApart()
        {
            Ui.Run(main =>
            {
                TestPara para = Ui.Open<TestPara>(main, "TestParaMenu");
                ComboBox set = Ui.Get<ComboBox>(para, "ParaNum");
                // Set 1 is filled and kept with BtnKeep. Set 2 was never kept, so its fields come
                // up empty, and going back to set 1 brings back its values and its pressure unit.
                set.SelectedIndex = 1;
                Ui.Get<TextBox>(para, "FullTime").Text = "2.5";
                Ui.Get<TextBox>(para, "FPtoplimit").Text = "300";
                Ui.Get<ComboBox>(para, "PUnit").SelectedIndex = 2;
                Ui.Click(para, "BtnKeep");

                set.SelectedIndex = 2;
                Assert.Equal("", Ui.Get<TextBox>(para, "FullTime").Text);
                Assert.Equal("", Ui.Get<TextBox>(para, "FPtoplimit").Text);

                set.SelectedIndex = 1;
                Assert.Equal("2.5", Ui.Get<TextBox>(para, "FullTime").Text);
                Assert.Equal("300", Ui.Get<TextBox>(para, "FPtoplimit").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(para, "PUnit").SelectedIndex);
            });
        }

        [Fact]
        public void ANewMainWindowShowsTheSavedSettingsOrConfigsDefaults()
        {
            Ui.Run(main =>
            {
                // The first window shows the defaults: station 01, code length 13 and the length
                // check on.
                Assert.Equal("01", main.Station.Text);
                Assert.Equal("13", main.codecheck.Text);
                Assert.True(main.checkBox1.Checked);

                Config config = Ui.Open<Config>(main, "ConfigMenu");
                Ui.Get<ComboBox>(config, "Station").Text = "05";
                Ui.Click(config, "Use_Set");
                MESConfig mes = Ui.Open<MESConfig>(main, "MESConfigMenu");
                Ui.Get<TextBox>(mes, "appid").Text = "APP9";
                Ui.Click(mes, "Config");
                // After the first window closes, a new Form1 becomes Form1.f1 and reads the saved
                // station and app id; CodeLength keeps its default of 13 and method keeps its
                // default.
                main.Close();

                Form1 restarted = new Form1();
                restarted.Show();
                Assert.Same(restarted, Form1.f1);
                Assert.Equal("05", restarted.Station.Text);
                Assert.Equal("13", restarted.CodeLength.Text);
                Assert.Equal("APP9", restarted.appid.Text);
                Assert.Equal("outrepair.importWRTresult", restarted.method.Text);
            });
        }

        [Fact]
        public void UploadingParametersWithoutALinkReportsTheFailure()
        {
            Ui.Run(main =>
            {
                TestPara para = Ui.Open<TestPara>(main, "TestParaMenu");
                // Every parameter field and both units are filled, so only the missing link is
                // left to make the upload fail.
                foreach (string field in InstrumentTests.ParameterFields)
                {
                    Ui.Get<TextBox>(para, field).Text = "1";
                }
                Ui.Get<ComboBox>(para, "PUnit").SelectedIndex = 0;
                Ui.Get<ComboBox>(para, "LUnit").SelectedIndex = 0;
                Assert.Equal(new[] { "上传参数失败,请检查连接状态后重新上传" }, Ui.Messages(1, () => Ui.Click(para, "BtnUpload")));
            });
        }
    }
}
