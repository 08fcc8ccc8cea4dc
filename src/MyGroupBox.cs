/*
 * A GroupBox that paints its own frame. The caption is drawn in the foreground colour at the top
 * left. A dark slate-gray rectangle surrounds the box, and its top edge runs through the middle of
 * the caption height with a break around the text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C_Windows_1
{
    public class MyGroupBox : GroupBox
    {
        private GroupBox groupBox1;
        private IContainer components = null;

        public MyGroupBox()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the control to the container means it is disposed along with that container.
        /// </summary>
        public MyGroupBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        //设置自定义的GroupBox的样式
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so the standard border and caption are never drawn; the
            // measured caption size sets the top edge at half its height and fixes where the gap
            // after the text ends.
            SizeF textSize = e.Graphics.MeasureString(this.Text, this.Font);
            e.Graphics.Clear(this.BackColor); //清除控件的背景颜色

            //写上文本
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, 10, 1);
            }

            //前面一条线，设置的自定义线条样式
            e.Graphics.DrawLine(Pens.DarkSlateGray, 1, textSize.Height / 2, 8, textSize.Height / 2);
            //后面一条线
            e.Graphics.DrawLine(Pens.DarkSlateGray, textSize.Width + 8, textSize.Height / 2, this.Width - 2, textSize.Height / 2);
            //左边的线
            e.Graphics.DrawLine(Pens.DarkSlateGray, 1, textSize.Height / 2, 1, this.Height - 2);
            //下边的线
            e.Graphics.DrawLine(Pens.DarkSlateGray, 1, this.Height - 2, this.Width - 2, this.Height - 2);
            //右边的线
            e.Graphics.DrawLine(Pens.DarkSlateGray, this.Width - 2, textSize.Height / 2, this.Width - 2, this.Height - 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.ResumeLayout(false);
        }
    }
}
