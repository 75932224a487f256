/*
 * A Windows Forms dialog whose whole layout is built in InitializeComponent: a group box holding a
 * player-count spinner and min and max ID spinners, beside Generate and Cancel buttons. The group
 * box starts hidden, so only the two buttons show until other code makes it visible.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddPlayers
{
    public class AddPlayersForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxAddPlayers;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Label labelMaxId;
        private System.Windows.Forms.Label labelMinId;
        /// <summary>
        /// Range 106048 to 126048, starting at 106048; nothing here links it to the min ID spinner,
        /// whose range is 104484 to 124484.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownMaxId;
        private System.Windows.Forms.NumericUpDown numericUpDownMinId;
        private System.Windows.Forms.Label labelPlayerCount;
        /// <summary>
        /// Range 5648 to 6500, starting at its maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownPlayerCount;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.ImageList imageListIcons;
        /// <summary>
        /// Shown modally, the form closes with DialogResult.Cancel when this is clicked; its icon
        /// is image 1 of imageListIcons.
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddPlayersForm()
        {
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPlayers.AddPlayersForm));
            this.groupBoxAddPlayers = new System.Windows.Forms.GroupBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.labelMaxId = new System.Windows.Forms.Label();
            this.labelMinId = new System.Windows.Forms.Label();
            this.numericUpDownMaxId = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinId = new System.Windows.Forms.NumericUpDown();
            this.labelPlayerCount = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.numericUpDownPlayerCount = new System.Windows.Forms.NumericUpDown();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxAddPlayers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownMaxId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownMinId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownPlayerCount).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_GlobalAdjust_AddPlayers
            // 
            this.groupBoxAddPlayers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxAddPlayers.Controls.Add(this.labelWarning);
            this.groupBoxAddPlayers.Controls.Add(this.labelMaxId);
            this.groupBoxAddPlayers.Controls.Add(this.labelMinId);
            this.groupBoxAddPlayers.Controls.Add(this.numericUpDownMaxId);
            this.groupBoxAddPlayers.Controls.Add(this.numericUpDownMinId);
            this.groupBoxAddPlayers.Controls.Add(this.labelPlayerCount);
            this.groupBoxAddPlayers.Controls.Add(this.numericUpDownPlayerCount);
            this.groupBoxAddPlayers.Location = new System.Drawing.Point(10, 8);
            this.groupBoxAddPlayers.Name = "groupBox_GlobalAdjust_AddPlayers";
            this.groupBoxAddPlayers.Size = new System.Drawing.Size(415, 89);
            this.groupBoxAddPlayers.TabIndex = 173;
            this.groupBoxAddPlayers.TabStop = false;
            this.groupBoxAddPlayers.Text = "Add new players [ generate IDs for the <unnamed_0> players ]";
            this.groupBoxAddPlayers.Visible = false;
            // 
            // label66
            // 
            this.labelWarning.AutoSize = true;
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(65, 32);
            this.labelWarning.Name = "label66";
            this.labelWarning.Size = new System.Drawing.Size(135, 13);
            this.labelWarning.TabIndex = 7;
            this.labelWarning.Text = "Nr. without the edit players!";
            // 
            // label65
            // 
            this.labelMaxId.AutoSize = true;
            this.labelMaxId.Location = new System.Drawing.Point(228, 57);
            this.labelMaxId.Name = "label65";
            this.labelMaxId.Size = new System.Drawing.Size(43, 13);
            this.labelMaxId.TabIndex = 6;
            this.labelMaxId.Text = "max ID:";
            // 
            // label64
            // 
            this.labelMinId.AutoSize = true;
            this.labelMinId.Location = new System.Drawing.Point(231, 32);
            this.labelMinId.Name = "label64";
            this.labelMinId.Size = new System.Drawing.Size(40, 13);
            this.labelMinId.TabIndex = 5;
            this.labelMinId.Text = "min ID:";
            // 
            // numericUpDown_Global_maxID
            // 
            this.numericUpDownMaxId.Location = new System.Drawing.Point(276, 52);
            this.numericUpDownMaxId.Maximum = new decimal(new int[] {126048,0,0,0});
            this.numericUpDownMaxId.Minimum = new decimal(new int[] {106048,0,0,0});
            this.numericUpDownMaxId.Name = "numericUpDown_Global_maxID";
            this.numericUpDownMaxId.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownMaxId.TabIndex = 4;
            this.numericUpDownMaxId.Value = new decimal(new int[] {106048,0,0,0});
            // 
            // numericUpDown_Global_minID
            // 
            this.numericUpDownMinId.Location = new System.Drawing.Point(276, 29);
            this.numericUpDownMinId.Maximum = new decimal(new int[] {124484,0,0,0});
            this.numericUpDownMinId.Minimum = new decimal(new int[] {104484,0,0,0});
            this.numericUpDownMinId.Name = "numericUpDown_Global_minID";
            this.numericUpDownMinId.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownMinId.TabIndex = 3;
            this.numericUpDownMinId.Value = new decimal(new int[] {104484,0,0,0});
            // 
            // label8
            // 
            this.labelPlayerCount.AutoSize = true;
            this.labelPlayerCount.Location = new System.Drawing.Point(46, 55);
            this.labelPlayerCount.Name = "label8";
            this.labelPlayerCount.Size = new System.Drawing.Size(83, 13);
            this.labelPlayerCount.TabIndex = 2;
            this.labelPlayerCount.Text = "Count of players";
            // 
            // button_Global_PridejHrace
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(86, 105);
            this.buttonGenerate.Name = "button_Global_PridejHrace";
            this.buttonGenerate.Size = new System.Drawing.Size(125, 33);
            this.buttonGenerate.TabIndex = 1;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Global_PocetHracuPoPridani
            // 
            this.numericUpDownPlayerCount.Location = new System.Drawing.Point(135, 52);
            this.numericUpDownPlayerCount.Maximum = new decimal(new int[] {6500,0,0,0});
            this.numericUpDownPlayerCount.Minimum = new decimal(new int[] {5648,0,0,0});
            this.numericUpDownPlayerCount.Name = "numericUpDown_Global_PocetHracuPoPridani";
            this.numericUpDownPlayerCount.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownPlayerCount.TabIndex = 0;
            this.numericUpDownPlayerCount.Value = new decimal(new int[] {6500,0,0,0});
            // 
            // imageListIkony
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListIcons.Images.SetKeyName(0, "saveHS.png");
            this.imageListIcons.Images.SetKeyName(1, "delete.png");
            this.imageListIcons.Images.SetKeyName(2, "editor_logo.png");
            this.imageListIcons.Images.SetKeyName(3, "task24_probiha.gif");
            this.imageListIcons.Images.SetKeyName(4, "task24_odlozeno.gif");
            this.imageListIcons.Images.SetKeyName(5, "Edit_UndoHS.png");
            this.imageListIcons.Images.SetKeyName(6, "Edit_RedoHS.png");
            this.imageListIcons.Images.SetKeyName(7, "delete.bmp");
            // 
            // Cancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImageIndex = 1;
            this.buttonCancel.ImageList = this.imageListIcons;
            this.buttonCancel.Location = new System.Drawing.Point(217, 105);
            this.buttonCancel.Name = "Cancel";
            this.buttonCancel.Size = new System.Drawing.Size(125, 33);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = " &Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // pridani_hracu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 148);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxAddPlayers);
            this.Controls.Add(this.buttonGenerate);
            this.Name = "pridani_hracu";
            this.Text = "pridani_hracu";
            this.groupBoxAddPlayers.ResumeLayout(false);
            this.groupBoxAddPlayers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownMaxId).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownMinId).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDownPlayerCount).EndInit();
            this.ResumeLayout(false);
        }
    }
}
