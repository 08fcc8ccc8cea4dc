/*
 * Lets the user edit a station text, a code-length text and a length-check flag, and keeps them in
 * a per-user registry key. On load, Read fills the controls from the key and supplies defaults for
 * any missing value. Clicking the button runs Set to write the controls back to the key, copies
 * the same values into controls on Form1.f1, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C_Windows_1
{
    public class Config : Form
    {
        private Label label4;

        private Label label1;

        private Button Use_Set;

        private ComboBox Station;

        private Label label8;

        private TextBox CodeLength;

        private Label label19;

        private IContainer components = null;

        private CheckBox codelengthcheck;

        public Config()
        {
            InitializeComponent();
        }

        private void Config_Load(object sender, EventArgs e)
        {
            Read();
        }

        private void Use_Set_Click(object sender, EventArgs e)
        {
            Set();
            // The values are copied only after Set has saved them, so the registry and Form1.f1
            // hold the same text. The CodeLength text goes to both codecheck and CodeLength there.
            Form1.f1.Station.Text = Station.Text;
            Form1.f1.codecheck.Text = CodeLength.Text;
            Form1.f1.CodeLength.Text = CodeLength.Text;
            Form1.f1.checkBox1.Checked = codelengthcheck.Checked;
            Close();
        }

        private void Set()
        {
            // Opens the key writable and creates it if it is absent. The text is stored without
            // checks, and the Station combo box keeps the default editable style, so text outside
            // its 01–10 list is saved as typed.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (registryKey == null)
            {
                registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            registryKey.SetValue("station", Station.Text);
            registryKey.SetValue("codelength", CodeLength.Text);
            // A bool is stored as its string form, "True" or "False", which Read parses back with
            // Convert.ToBoolean.
            registryKey.SetValue("codelengthcheck", codelengthcheck.Checked);
            registryKey.Close();
        }
        private void Read()
        {
            // Because a missing key is created here, just opening the form makes the key exist,
            // even if nothing is saved.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set", true);
            if (registryKey == null)
            {
                registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set");
            }
            // Each missing value falls back to its own default: station "01", code length "13",
            // length check on.
            if (registryKey.GetValue("station") == null)
            {
                Station.Text = "01";
            }
            else
            {
                Station.Text = registryKey.GetValue("station").ToString();
            }
            if (registryKey.GetValue("codelength") == null)
            {
                CodeLength.Text = "13";
            }
            else
            {
                CodeLength.Text = registryKey.GetValue("codelength").ToString();
            }
            if (registryKey.GetValue("codelengthcheck") == null)
            {
                codelengthcheck.Checked = true;
            }
            else
            {
                // A stored string that is not a boolean form makes Convert.ToBoolean throw, and
                // Config_Load has no catch around Read.
                codelengthcheck.Checked = Convert.ToBoolean(registryKey.GetValue("codelengthcheck").ToString());
            }
            registryKey.Close();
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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(C_Windows_1.Config));
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Use_Set = new System.Windows.Forms.Button();
            Station = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            CodeLength = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            this.codelengthcheck = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 20f);
            label4.Location = new System.Drawing.Point(147, 7);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(120, 27);
            label4.TabIndex = 162;
            label4.Text = "基本设置";
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 11f);
            label1.Location = new System.Drawing.Point(15, 51);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(384, 15);
            label1.TabIndex = 161;
            label1.Text = "说明：若不设置，则站号默认为01，条形码长度默认为13";
            Use_Set.Location = new System.Drawing.Point(152, 206);
            Use_Set.Name = "Use_Set";
            Use_Set.Size = new System.Drawing.Size(103, 43);
            Use_Set.TabIndex = 160;
            Use_Set.Text = "应用设置";
            Use_Set.UseVisualStyleBackColor = true;
            Use_Set.Click += new System.EventHandler(Use_Set_Click);
            Station.FormattingEnabled = true;
            Station.Items.AddRange(new object[10] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10" });
            Station.Location = new System.Drawing.Point(130, 102);
            Station.Margin = new System.Windows.Forms.Padding(4);
            Station.Name = "Station";
            Station.Size = new System.Drawing.Size(99, 24);
            Station.TabIndex = 156;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(127, 82);
            label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(104, 16);
            label8.TabIndex = 157;
            label8.Text = "modbus从站号";
            CodeLength.Location = new System.Drawing.Point(130, 157);
            CodeLength.Margin = new System.Windows.Forms.Padding(4);
            CodeLength.Name = "CodeLength";
            CodeLength.Size = new System.Drawing.Size(157, 26);
            CodeLength.TabIndex = 158;
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(127, 137);
            label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(88, 16);
            label19.TabIndex = 159;
            label19.Text = "条形码长度";
            codelengthcheck.AutoSize = true;
            codelengthcheck.Location = new System.Drawing.Point(294, 159);
            codelengthcheck.Name = "codelengthcheck";
            codelengthcheck.Size = new System.Drawing.Size(91, 20);
            codelengthcheck.TabIndex = 163;
            codelengthcheck.Text = "长度检测";
            codelengthcheck.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(415, 264);
            base.Controls.Add(codelengthcheck);
            base.Controls.Add(label4);
            base.Controls.Add(label1);
            base.Controls.Add(Use_Set);
            base.Controls.Add(Station);
            base.Controls.Add(label8);
            base.Controls.Add(CodeLength);
            base.Controls.Add(label19);
            base.Font = new System.Drawing.Font("宋体", 12f);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.Margin = new System.Windows.Forms.Padding(4);
            base.Name = "Config";
            base.Text = "Config";
            base.Load += new System.EventHandler(Config_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
