/*
 * Lets the user edit the MES connection and product settings, then passes them to the main form
 * and to the current user's registry. On load, the two drop-down lists are filled from an INI file
 * beside the executable. That file is first seeded with default entries if it does not exist.
 * Every field is then filled from the registry key, with defaults wherever a value is absent. The
 * apply button copies each field into the matching control of the form reached through Form1.f1,
 * writes all eight values back to the same registry key and closes the window.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace C_Windows_1
{
    public partial class MESConfig : Form
    {
        /// <summary>
        /// Full path of the INI file; it is set by ReadINI and used only there.
        /// </summary>
        private string iniPath;

        public MESConfig()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ReadINI has to run before Read so that both combo boxes already hold their item lists
        /// when Read sets their saved text; Read then overwrites whatever the fields contained.
        /// </summary>
        private void MESConfig_Load(object sender, EventArgs e)
        {
            ReadINI();
            Read();
        }
        /// <summary>
        /// The values are copied into Form1.f1 before they are saved, so the main form gets the new
        /// values even if the registry write that follows throws; in that case Close is not reached
        /// and this window stays open.
        /// </summary>
        private void Config_Click(object sender, EventArgs e)
        {
            Form1.f1.appid.Text = appid.Text;
            Form1.f1.appkey.Text = appkey.Text;
            Form1.f1.method.Text = method.Text;
            Form1.f1.Dept.Text = Dept.Text;
            Form1.f1.Type.Text = Type.Text;
            Form1.f1.Machinemodel.Text = Machinemodel.Text;
            Form1.f1.MESStation.Text = MESStation.Text;
            Form1.f1.URL.Text = URL.Text;
            Set();
            Close();
        }

        /// <summary>
        /// Writes all eight fields as string values under the per-user key that Read uses as its
        /// source. The value names here must match the ones Read looks up; for example, the station
        /// field is stored as teststation and the model box as model.
        /// </summary>
        private void Set()
        {
            // The key is opened writable. If it does not exist yet, OpenSubKey returns null and
            // the key is created instead, so the writes below always have a target.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (registryKey == null)
            {
                registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            registryKey.SetValue("appid", appid.Text);
            registryKey.SetValue("appkey", appkey.Text);
            registryKey.SetValue("method", method.Text);
            registryKey.SetValue("dept", Dept.Text);
            registryKey.SetValue("type", Type.Text);
            registryKey.SetValue("model", Machinemodel.Text);
            registryKey.SetValue("teststation", MESStation.Text);
            registryKey.SetValue("url", URL.Text);
            registryKey.Close();
        }

        /// <summary>
        /// Fills each field from the key that Set writes. A value counts as missing only when
        /// GetValue returns null, so a stored empty string stays empty instead of falling back to
        /// the default.
        /// </summary>
        private void Read()
        {
            // The key is opened with write access and created when absent, so even a first run
            // with no saved settings leaves an empty key behind.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (registryKey == null)
            {
                registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            // The URL, app id, app key and method fields fall back to fixed built-in text, while
            // department, type, model and station fall back to an empty string.
            if (registryKey.GetValue("url") == null)
            {
                URL.Text = "https://mes-server.example/api";
            }
            else
            {
                URL.Text = registryKey.GetValue("url").ToString();
            }
            if (registryKey.GetValue("appid") == null)
            {
                appid.Text = "YOUR_APP_ID";
            }
            else
            {
                appid.Text = registryKey.GetValue("appid").ToString();
            }
            if (registryKey.GetValue("appkey") == null)
            {
                appkey.Text = "YOUR_APP_KEY";
            }
            else
            {
                appkey.Text = registryKey.GetValue("appkey").ToString();
            }
            if (registryKey.GetValue("method") == null)
            {
                method.Text = "outrepair.importWRTresult";
            }
            else
            {
                method.Text = registryKey.GetValue("method").ToString();
            }
            if (registryKey.GetValue("dept") == null)
            {
                Dept.Text = "";
            }
            else
            {
                Dept.Text = registryKey.GetValue("dept").ToString();
            }
            if (registryKey.GetValue("type") == null)
            {
                // Both combo boxes keep the default editable style, so setting Text accepts any
                // string; a saved type or model that is not among the INI items still shows as
                // typed text.
                Type.Text = "";
            }
            else
            {
                Type.Text = registryKey.GetValue("type").ToString();
            }
            if (registryKey.GetValue("model") == null)
            {
                Machinemodel.Text = "";
            }
            else
            {
                Machinemodel.Text = registryKey.GetValue("model").ToString();
            }
            if (registryKey.GetValue("teststation") == null)
            {
                MESStation.Text = "";
            }
            else
            {
                MESStation.Text = registryKey.GetValue("teststation").ToString();
            }
            registryKey.Close();
        }
        /// <summary>
        /// Builds the two drop-down lists from MesParas.ini. If the file does not exist, it is
        /// first seeded with four type entries and thirty model entries so that the reads below
        /// find every key they ask for.
        /// </summary>
        private void ReadINI()
        {
            iniPath = AppDomain.CurrentDomain.BaseDirectory + "MesParas.ini";
            ConfigINI root = new ConfigINI(iniPath);
            if (!root.ExistINIFile())
            {
                root.IniWriteValue("Type", "type1", "PHONE");
                root.IniWriteValue("Type", "type2", "SA");
                root.IniWriteValue("Type", "type3", "FC");
                root.IniWriteValue("Type", "type4", "BC");
                root.IniWriteValue("Machinemodel", "model1", "MI 11 Ultra");
                root.IniWriteValue("Machinemodel", "model2", "MI 11 Pro");
                root.IniWriteValue("Machinemodel", "model3", "Bratelix 12S Ultra");
                root.IniWriteValue("Machinemodel", "model4", "Test");
                root.IniWriteValue("Machinemodel", "model5", "Test");
                root.IniWriteValue("Machinemodel", "model6", "Test");
                root.IniWriteValue("Machinemodel", "model7", "Test");
                root.IniWriteValue("Machinemodel", "model8", "Test");
                root.IniWriteValue("Machinemodel", "model9", "Test");
                root.IniWriteValue("Machinemodel", "model10", "Test");
                root.IniWriteValue("Machinemodel", "model11", "Test");
                root.IniWriteValue("Machinemodel", "model12", "Test");
                root.IniWriteValue("Machinemodel", "model13", "Test");
                root.IniWriteValue("Machinemodel", "model14", "Test");
                root.IniWriteValue("Machinemodel", "model15", "Test");
                root.IniWriteValue("Machinemodel", "model16", "Test");
                root.IniWriteValue("Machinemodel", "model17", "Test");
                root.IniWriteValue("Machinemodel", "model18", "Test");
                root.IniWriteValue("Machinemodel", "model19", "Test");
                root.IniWriteValue("Machinemodel", "model20", "Test");
                root.IniWriteValue("Machinemodel", "model21", "Test");
                root.IniWriteValue("Machinemodel", "model22", "Test");
                root.IniWriteValue("Machinemodel", "model23", "Test");
                root.IniWriteValue("Machinemodel", "model24", "Test");
                root.IniWriteValue("Machinemodel", "model25", "Test");
                root.IniWriteValue("Machinemodel", "model26", "Test");
                root.IniWriteValue("Machinemodel", "model27", "Test");
                root.IniWriteValue("Machinemodel", "model28", "Test");
                root.IniWriteValue("Machinemodel", "model29", "Test");
                root.IniWriteValue("Machinemodel", "model30", "Test");
            }
            // Exactly four type keys and thirty model keys are read, in fixed order, whatever the
            // file actually holds. Any other keys in the file are ignored, and each lookup adds
            // one item, so repeated values such as the seeded Test entries appear as separate
            // items. Items are appended without clearing the lists, which works because this
            // private method is called only from the Load handler.
            Type.Items.Add(root.IniReadValue("Type", "type1"));
            Type.Items.Add(root.IniReadValue("Type", "type2"));
            Type.Items.Add(root.IniReadValue("Type", "type3"));
            Type.Items.Add(root.IniReadValue("Type", "type4"));

            // Model keys run from model1 through model30; the seeding above must write the same
            // names, or a freshly created file will lack entries that are read here.
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model1"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model2"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model3"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model4"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model5"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model6"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model7"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model8"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model9"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model10"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model11"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model12"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model13"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model14"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model15"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model16"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model17"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model18"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model19"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model20"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model21"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model22"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model23"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model24"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model25"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model26"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model27"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model28"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model29"));
            Machinemodel.Items.Add(root.IniReadValue("Machinemodel", "model30"));
        }
    }
}
