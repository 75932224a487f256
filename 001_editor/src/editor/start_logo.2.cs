/*
 * Shows a borderless 250 by 250 splash window titled "Loading ..." that paints its own logo and a
 * thick black ring. The LightSteelBlue background is the transparency key, so the area outside the
 * painted shapes is see-through.
 */
using System.Windows.Forms;

namespace editor
{
    public class start_logo : Form
    {

        #region Formulář - vzhled a chování

        public start_logo()
        {
            InitializeComponent();

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // panel1 stays hidden and only supplies the logo image, drawn here at its size and
            // position.
            e.Graphics.DrawImage(panel1.BackgroundImage, 5, 5, panel1.Width, panel1.Height);
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Brushes.Black, 7);
            // A 7-pixel ring inset by 4 pixels follows the window edge, so on the 250-pixel form
            // it spans 242 by 241.
            e.Graphics.DrawEllipse(p,4, 4, this.Width-8, this.Height-9);
        }

        #endregion
        #region Vlastní metody

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
        #region Vytvořené designerem

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::editor.Properties.Resources.editor_logo;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 240);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // start_logo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(250, 250);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "start_logo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading ...";
            this.TransparencyKey = System.Drawing.Color.LightSteelBlue;
            this.ResumeLayout(false);

        }

        #endregion

    }
}
