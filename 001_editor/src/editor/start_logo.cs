using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using editor.Forms;
using editor.Properties;
namespace editor
{
    /// <summary>
    /// Borderless, centred splash form with no control box.
    /// </summary>
    public class start_logo : MyIcconedForm
    {
        private IContainer components = null;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label1;
        private Label labelNazev;
        public Label labelLoadInfo;
        private ProgressBar progressBar;

        public start_logo()
        {
            InitializeComponent();
            // Replaces the designer text of labelNazev with the product name at run time.
            this.labelNazev.Text = Application.ProductName;
            this.Text = " " + Application.ProductName + " " + Application.ProductVersion;
        }

        public int ProgressBarMaximum
        {
            get { return this.progressBar.Maximum; }
            set { this.progressBar.Maximum = value; }
        }

        public int ProgressBarMinimum
        {
            get { return this.progressBar.Minimum; }
            set { this.progressBar.Minimum = value; }
        }

        public int ProgressBarValue
        {
            get { return this.progressBar.Value; }
            // ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum..Maximum;
            // the designer sets Maximum to 100000000.
            set { this.progressBar.Value = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            label1 = new Label();
            labelNazev = new Label();
            progressBar = new ProgressBar();
            labelLoadInfo = new Label();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Resources.editor_logo_128x128;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(209, 11);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(128, 128);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.Image = Resources.animated_dna_128;
            pictureBox2.Location = new Point(45, 79);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(128, 70);
            pictureBox2.TabIndex = 180;
            pictureBox2.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F,
                                                FontStyle.Bold, GraphicsUnit.Point, 238);
            label1.ForeColor = Color.White;
            label1.Location = new Point(29, 34);
            label1.Name = "label1";
            label1.Size = new Size(65, 13);
            label1.TabIndex = 182;
            label1.Text = "splash-site.example";
            // 
            // labelNazev
            // 
            labelNazev.AutoSize = true;
            labelNazev.BackColor = Color.Transparent;
            labelNazev.Font = new Font("Microsoft Sans Serif", 13F,
                            FontStyle.Bold, GraphicsUnit.Point, 238);
            labelNazev.ForeColor = Color.FromArgb(81, 131, 170);
            labelNazev.Location = new Point(26, 12);
            labelNazev.Name = "labelNazev";
            labelNazev.Size = new Size(158, 22);
            labelNazev.TabIndex = 181;
            labelNazev.Text = "PES 2011 Editor";
            // 
            // progressBar
            // 
            progressBar.Anchor = AnchorStyles.Left;
            progressBar.BackColor = Color.White;
            progressBar.ForeColor = Color.Red;
            progressBar.Location = new Point(30, 50);
            progressBar.Maximum = 100000000;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(156, 8);
            progressBar.Step = 1;
            progressBar.TabIndex = 184;
            progressBar.UseWaitCursor = true;
            // 
            // labelLoadInfo
            // 
            labelLoadInfo.AutoSize = true;
            labelLoadInfo.BackColor = Color.Transparent;
            labelLoadInfo.Location = new Point(29, 61);
            labelLoadInfo.Name = "labelLoadInfo";
            labelLoadInfo.Size = new Size(57, 13);
            labelLoadInfo.TabIndex = 183;
            labelLoadInfo.Text = "Loading ...";
            labelLoadInfo.UseWaitCursor = true;
            // 
            // start_logo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            BackgroundImage = Resources.RC0_splash_screen_a;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(355, 149);
            ControlBox = false;
            Controls.Add(progressBar);
            Controls.Add(labelLoadInfo);
            Controls.Add(label1);
            Controls.Add(labelNazev);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "start_logo";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Loading ...";
            TransparencyKey = Color.LightSteelBlue;
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ((ISupportInitialize)(pictureBox2)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
