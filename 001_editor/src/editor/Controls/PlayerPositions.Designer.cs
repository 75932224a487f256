using System;
using System.Windows.Forms;

namespace editor.Controls
{
    partial class PlayerPositions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxposition = new System.Windows.Forms.GroupBox();
            this.contextMenuStripKarty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSelectAllPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInvertSelectionPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRemoveAllPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxPosRWF = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRMF = new System.Windows.Forms.CheckBox();
            this.checkBoxPosAM = new System.Windows.Forms.CheckBox();
            this.checkBoxPosDM = new System.Windows.Forms.CheckBox();
            this.checkBoxPosCF = new System.Windows.Forms.CheckBox();
            this.label_cislo_na_dresu = new System.Windows.Forms.Label();
            this.checkBoxPosLMF = new System.Windows.Forms.CheckBox();
            this.checkBoxPosLB = new System.Windows.Forms.CheckBox();
            this.labelRegPos = new System.Windows.Forms.Label();
            this.label_pomocnyLabel_poradiOF = new System.Windows.Forms.Label();
            this.comboBoxRegPosition = new System.Windows.Forms.ComboBox();
            this.checkBoxPosSS = new System.Windows.Forms.CheckBox();
            this.checkBoxPosCM = new System.Windows.Forms.CheckBox();
            this.checkBoxPosCB = new System.Windows.Forms.CheckBox();
            this.checkBoxPosLWF = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRB = new System.Windows.Forms.CheckBox();
            this.checkBoxPosSW = new System.Windows.Forms.CheckBox();
            this.checkBoxPosGK = new System.Windows.Forms.CheckBox();
            this.toolTipPlayerPositions = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxposition.SuspendLayout();
            this.contextMenuStripKarty.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxposition
            // 
            this.groupBoxposition.ContextMenuStrip = this.contextMenuStripKarty;
            this.groupBoxposition.Controls.Add(this.checkBoxPosRWF);
            this.groupBoxposition.Controls.Add(this.checkBoxPosRMF);
            this.groupBoxposition.Controls.Add(this.checkBoxPosAM);
            this.groupBoxposition.Controls.Add(this.checkBoxPosDM);
            this.groupBoxposition.Controls.Add(this.checkBoxPosCF);
            this.groupBoxposition.Controls.Add(this.label_cislo_na_dresu);
            this.groupBoxposition.Controls.Add(this.checkBoxPosLMF);
            this.groupBoxposition.Controls.Add(this.checkBoxPosLB);
            this.groupBoxposition.Controls.Add(this.labelRegPos);
            this.groupBoxposition.Controls.Add(this.label_pomocnyLabel_poradiOF);
            this.groupBoxposition.Controls.Add(this.comboBoxRegPosition);
            this.groupBoxposition.Controls.Add(this.checkBoxPosSS);
            this.groupBoxposition.Controls.Add(this.checkBoxPosCM);
            this.groupBoxposition.Controls.Add(this.checkBoxPosCB);
            this.groupBoxposition.Controls.Add(this.checkBoxPosLWF);
            this.groupBoxposition.Controls.Add(this.checkBoxPosRB);
            this.groupBoxposition.Controls.Add(this.checkBoxPosSW);
            this.groupBoxposition.Controls.Add(this.checkBoxPosGK);
            this.groupBoxposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxposition.Location = new System.Drawing.Point(0, 0);
            this.groupBoxposition.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxposition.Name = "groupBoxposition";
            this.groupBoxposition.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxposition.Size = new System.Drawing.Size(210, 165);
            this.groupBoxposition.TabIndex = 0;
            this.groupBoxposition.TabStop = false;
            this.groupBoxposition.Text = "Position";
            // 
            // contextMenuStripKarty
            // 
            this.contextMenuStripKarty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSelectAllPositions,
            this.toolStripMenuItemInvertSelectionPositions,
            this.toolStripMenuItemRemoveAllPositions});
            this.contextMenuStripKarty.Name = "contextMenuStripKarty";
            this.contextMenuStripKarty.Size = new System.Drawing.Size(155, 70);
            this.contextMenuStripKarty.Tag = "";
            // 
            // toolStripMenuItemSelectAllPositions
            // 
            this.toolStripMenuItemSelectAllPositions.Name = "toolStripMenuItemSelectAllPositions";
            this.toolStripMenuItemSelectAllPositions.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemSelectAllPositions.Text = "Select all";
            this.toolStripMenuItemSelectAllPositions.Click += new System.EventHandler(this.toolStripMenuItemSelectAllPositions_Click);
            // 
            // toolStripMenuItemInvertSelectionPositions
            // 
            this.toolStripMenuItemInvertSelectionPositions.Name = "toolStripMenuItemInvertSelectionPositions";
            this.toolStripMenuItemInvertSelectionPositions.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemInvertSelectionPositions.Text = "Invert selection";
            this.toolStripMenuItemInvertSelectionPositions.Click += new System.EventHandler(this.toolStripMenuItemInvertSelectionPositions_Click);
            // 
            // toolStripMenuItemRemoveAllPositions
            // 
            this.toolStripMenuItemRemoveAllPositions.Name = "toolStripMenuItemRemoveAllPositions";
            this.toolStripMenuItemRemoveAllPositions.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemRemoveAllPositions.Text = "Remove all";
            this.toolStripMenuItemRemoveAllPositions.Click += new System.EventHandler(this.toolStripMenuItemRemoveAllPositions_Click);
            // 
            // checkBoxPosRWF
            // 
            this.checkBoxPosRWF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosRWF.AutoSize = true;
            this.checkBoxPosRWF.Location = new System.Drawing.Point(143, 83);
            this.checkBoxPosRWF.Name = "checkBoxPosRWF";
            this.checkBoxPosRWF.Size = new System.Drawing.Size(51, 17);
            this.checkBoxPosRWF.TabIndex = 11;
            this.checkBoxPosRWF.Text = "RWF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosRWF, "RIGHT WING FORWARD\r\n\r\nCreates chances from out wide by beating opposition Full Ba" +
        "cks.");
            this.checkBoxPosRWF.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRMF
            // 
            this.checkBoxPosRMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosRMF.AutoSize = true;
            this.checkBoxPosRMF.Location = new System.Drawing.Point(143, 62);
            this.checkBoxPosRMF.Name = "checkBoxPosRMF";
            this.checkBoxPosRMF.Size = new System.Drawing.Size(49, 17);
            this.checkBoxPosRMF.TabIndex = 8;
            this.checkBoxPosRMF.Text = "RMF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosRMF, "RIGHT MIDFIELDER\r\n\r\nPlayer looking to attack from out wide.");
            this.checkBoxPosRMF.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosAM
            // 
            this.checkBoxPosAM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosAM.AutoSize = true;
            this.checkBoxPosAM.Location = new System.Drawing.Point(23, 83);
            this.checkBoxPosAM.Name = "checkBoxPosAM";
            this.checkBoxPosAM.Size = new System.Drawing.Size(48, 17);
            this.checkBoxPosAM.TabIndex = 9;
            this.checkBoxPosAM.Text = "AMF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosAM, "ATTACKING  MIDFIELDER\r\n\r\nConducts the attack from an advanced position.");
            this.checkBoxPosAM.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosDM
            // 
            this.checkBoxPosDM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosDM.AutoSize = true;
            this.checkBoxPosDM.Location = new System.Drawing.Point(143, 41);
            this.checkBoxPosDM.Name = "checkBoxPosDM";
            this.checkBoxPosDM.Size = new System.Drawing.Size(49, 17);
            this.checkBoxPosDM.TabIndex = 5;
            this.checkBoxPosDM.Text = "DMF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosDM, "DEFENSIVE MIDFIELDER\r\n\r\nSits deep in midfield protecting the backline.");
            this.checkBoxPosDM.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCF
            // 
            this.checkBoxPosCF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosCF.AutoSize = true;
            this.checkBoxPosCF.Location = new System.Drawing.Point(83, 105);
            this.checkBoxPosCF.Name = "checkBoxPosCF";
            this.checkBoxPosCF.Size = new System.Drawing.Size(39, 17);
            this.checkBoxPosCF.TabIndex = 13;
            this.checkBoxPosCF.Text = "CF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosCF, "CENTRE FORWARD\r\n\r\nA prolific goal scorer.");
            this.checkBoxPosCF.UseVisualStyleBackColor = true;
            // 
            // label_cislo_na_dresu
            // 
            this.label_cislo_na_dresu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_cislo_na_dresu.AutoSize = true;
            this.label_cislo_na_dresu.Location = new System.Drawing.Point(31, 145);
            this.label_cislo_na_dresu.Name = "label_cislo_na_dresu";
            this.label_cislo_na_dresu.Size = new System.Drawing.Size(16, 13);
            this.label_cislo_na_dresu.TabIndex = 19;
            this.label_cislo_na_dresu.Text = "---";
            this.label_cislo_na_dresu.Visible = false;
            // 
            // checkBoxPosLMF
            // 
            this.checkBoxPosLMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosLMF.AutoSize = true;
            this.checkBoxPosLMF.Location = new System.Drawing.Point(83, 62);
            this.checkBoxPosLMF.Name = "checkBoxPosLMF";
            this.checkBoxPosLMF.Size = new System.Drawing.Size(47, 17);
            this.checkBoxPosLMF.TabIndex = 7;
            this.checkBoxPosLMF.Text = "LMF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosLMF, "LEFT MIDFIELDER\r\n\r\nPlayer looking to attack from out wide.");
            this.checkBoxPosLMF.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosLB
            // 
            this.checkBoxPosLB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosLB.AutoSize = true;
            this.checkBoxPosLB.Location = new System.Drawing.Point(23, 41);
            this.checkBoxPosLB.Name = "checkBoxPosLB";
            this.checkBoxPosLB.Size = new System.Drawing.Size(39, 17);
            this.checkBoxPosLB.TabIndex = 3;
            this.checkBoxPosLB.Text = "LB";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosLB, "LEFT BACK\r\n\r\nDefends the wide areas while also providing width in attack.");
            this.checkBoxPosLB.UseVisualStyleBackColor = true;
            // 
            // labelRegPos
            // 
            this.labelRegPos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRegPos.AutoSize = true;
            this.labelRegPos.Location = new System.Drawing.Point(30, 132);
            this.labelRegPos.Name = "labelRegPos";
            this.labelRegPos.Size = new System.Drawing.Size(97, 13);
            this.labelRegPos.TabIndex = 9;
            this.labelRegPos.Text = "Registered position";
            this.toolTipPlayerPositions.SetToolTip(this.labelRegPos, "Main and favorite position of player where playing the best.");
            // 
            // label_pomocnyLabel_poradiOF
            // 
            this.label_pomocnyLabel_poradiOF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_pomocnyLabel_poradiOF.AutoSize = true;
            this.label_pomocnyLabel_poradiOF.Location = new System.Drawing.Point(12, 145);
            this.label_pomocnyLabel_poradiOF.Name = "label_pomocnyLabel_poradiOF";
            this.label_pomocnyLabel_poradiOF.Size = new System.Drawing.Size(13, 13);
            this.label_pomocnyLabel_poradiOF.TabIndex = 18;
            this.label_pomocnyLabel_poradiOF.Text = "0";
            this.label_pomocnyLabel_poradiOF.Visible = false;
            // 
            // comboBoxRegPosition
            // 
            this.comboBoxRegPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxRegPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegPosition.FormattingEnabled = true;
            this.comboBoxRegPosition.Items.AddRange(new object[] {
            "GK",
            "SWP",
            "CB",
            "LB",
            "RB",
            "DMF",
            "CMF",
            "LMF",
            "RMF",
            "AMF",
            "LWF",
            "RWF",
            "SS",
            "CF"});
            this.comboBoxRegPosition.Location = new System.Drawing.Point(136, 129);
            this.comboBoxRegPosition.MaxDropDownItems = 12;
            this.comboBoxRegPosition.Name = "comboBoxRegPosition";
            this.comboBoxRegPosition.Size = new System.Drawing.Size(51, 21);
            this.comboBoxRegPosition.TabIndex = 14;
            this.comboBoxRegPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxRegPosition_SelectedIndexChanged);
            // 
            // checkBoxPosSS
            // 
            this.checkBoxPosSS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosSS.AutoSize = true;
            this.checkBoxPosSS.Location = new System.Drawing.Point(23, 104);
            this.checkBoxPosSS.Name = "checkBoxPosSS";
            this.checkBoxPosSS.Size = new System.Drawing.Size(40, 17);
            this.checkBoxPosSS.TabIndex = 12;
            this.checkBoxPosSS.Text = "SS";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosSS, "SECOND STRIKER\r\n\r\nA withdrawn forward who plays off a Centre Forward.");
            this.checkBoxPosSS.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCM
            // 
            this.checkBoxPosCM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosCM.AutoSize = true;
            this.checkBoxPosCM.Location = new System.Drawing.Point(23, 62);
            this.checkBoxPosCM.Name = "checkBoxPosCM";
            this.checkBoxPosCM.Size = new System.Drawing.Size(48, 17);
            this.checkBoxPosCM.TabIndex = 6;
            this.checkBoxPosCM.Text = "CMF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosCM, "CENTRE MIDFIELDER\r\n\r\nAn all-round midfielder who provides both attackinng and defen" +
        "sive prowess.");
            this.checkBoxPosCM.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCB
            // 
            this.checkBoxPosCB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosCB.AutoSize = true;
            this.checkBoxPosCB.Location = new System.Drawing.Point(143, 20);
            this.checkBoxPosCB.Name = "checkBoxPosCB";
            this.checkBoxPosCB.Size = new System.Drawing.Size(40, 17);
            this.checkBoxPosCB.TabIndex = 2;
            this.checkBoxPosCB.Text = "CB";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosCB, "CENTRE BACK\r\n\r\nCentrally positioned defenders who guard the 18 yard box.");
            this.checkBoxPosCB.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosLWF
            // 
            this.checkBoxPosLWF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosLWF.AutoSize = true;
            this.checkBoxPosLWF.Location = new System.Drawing.Point(83, 83);
            this.checkBoxPosLWF.Name = "checkBoxPosLWF";
            this.checkBoxPosLWF.Size = new System.Drawing.Size(49, 17);
            this.checkBoxPosLWF.TabIndex = 10;
            this.checkBoxPosLWF.Text = "LWF";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosLWF, "LEFT WING FORWARD\r\n\r\nCreates chances from out wide by beating opposition Full Ba" +
        "cks.");
            this.checkBoxPosLWF.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRB
            // 
            this.checkBoxPosRB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosRB.AutoSize = true;
            this.checkBoxPosRB.Location = new System.Drawing.Point(83, 41);
            this.checkBoxPosRB.Name = "checkBoxPosRB";
            this.checkBoxPosRB.Size = new System.Drawing.Size(41, 17);
            this.checkBoxPosRB.TabIndex = 4;
            this.checkBoxPosRB.Text = "RB";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosRB, "RIGHT BACK\r\n\r\nDefends the wide areas while also providing width in attack.");
            this.checkBoxPosRB.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosSW
            // 
            this.checkBoxPosSW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosSW.AutoSize = true;
            this.checkBoxPosSW.Location = new System.Drawing.Point(83, 20);
            this.checkBoxPosSW.Name = "checkBoxPosSW";
            this.checkBoxPosSW.Size = new System.Drawing.Size(51, 17);
            this.checkBoxPosSW.TabIndex = 1;
            this.checkBoxPosSW.Text = "SWP";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosSW, "SWEEPER\r\n\r\nA versatile Centre Back playing \"clean up\" behind other defenders.");
            this.checkBoxPosSW.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosGK
            // 
            this.checkBoxPosGK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxPosGK.AutoSize = true;
            this.checkBoxPosGK.Location = new System.Drawing.Point(23, 20);
            this.checkBoxPosGK.Name = "checkBoxPosGK";
            this.checkBoxPosGK.Size = new System.Drawing.Size(41, 17);
            this.checkBoxPosGK.TabIndex = 0;
            this.checkBoxPosGK.Text = "GK";
            this.toolTipPlayerPositions.SetToolTip(this.checkBoxPosGK, "GOALKEEPER\r\n\r\nThe team\'s last line of defence.");
            this.checkBoxPosGK.UseVisualStyleBackColor = true;
            // 
            // toolTipPlayerPositions
            // 
            this.toolTipPlayerPositions.AutoPopDelay = 9000;
            this.toolTipPlayerPositions.InitialDelay = 500;
            this.toolTipPlayerPositions.ReshowDelay = 100;
            this.toolTipPlayerPositions.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipPlayerPositions.ToolTipTitle = "Info:";
            // 
            // PlayerPositions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxposition);
            this.Name = "PlayerPositions";
            this.Size = new System.Drawing.Size(210, 165);
            this.groupBoxposition.ResumeLayout(false);
            this.groupBoxposition.PerformLayout();
            this.contextMenuStripKarty.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxposition;
        public Label label_cislo_na_dresu;
        private Label label_pomocnyLabel_poradiOF;
        public Label labelRegPos;
        private CheckBox checkBoxPosAM;
        private CheckBox checkBoxPosLB;
        private CheckBox checkBoxPosRB;
        private CheckBox checkBoxPosLMF;
        private CheckBox checkBoxPosRMF;
        private ComboBox comboBoxRegPosition;
        private CheckBox checkBoxPosSS;
        private CheckBox checkBoxPosCM;
        private CheckBox checkBoxPosCB;
        private CheckBox checkBoxPosLWF;
        private CheckBox checkBoxPosRWF;
        private ContextMenuStrip contextMenuStripKarty;
        private ToolStripMenuItem toolStripMenuItemSelectAllPositions;
        private ToolStripMenuItem toolStripMenuItemInvertSelectionPositions;
        private ToolStripMenuItem toolStripMenuItemRemoveAllPositions;
        private CheckBox checkBoxPosCF;
        private CheckBox checkBoxPosDM;
        private CheckBox checkBoxPosSW;
        private CheckBox checkBoxPosGK;
        private ToolTip toolTipPlayerPositions;

        /// <summary>
        /// GK position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool GK { get { return checkBoxPosGK.Checked; } set { checkBoxPosGK.Checked = value; } }
        /// <summary>
        /// SWP position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool SWP { get { return checkBoxPosSW.Checked; } set { checkBoxPosSW.Checked = value; } }
        /// <summary>
        /// CB position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool CB { get { return checkBoxPosCB.Checked; } set { checkBoxPosCB.Checked = value; } }
        /// <summary>
        /// LB position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool LB { get { return checkBoxPosLB.Checked; } set { checkBoxPosLB.Checked = value; } }
        /// <summary>
        /// RB position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool RB { get { return checkBoxPosRB.Checked; } set { checkBoxPosRB.Checked = value; } }
        /// <summary>
        /// DMF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool DMF { get { return checkBoxPosDM.Checked; } set { checkBoxPosDM.Checked = value; } }
        /// <summary>
        /// CMF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool CMF { get { return checkBoxPosCM.Checked; } set { checkBoxPosCM.Checked = value; } }
        /// <summary>
        /// LMF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool LMF { get { return checkBoxPosLMF.Checked; } set { checkBoxPosLMF.Checked = value; } }
        /// <summary>
        /// RMF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool RMF { get { return checkBoxPosRMF.Checked; } set { checkBoxPosRMF.Checked = value; } }
        /// <summary>
        /// AMF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool AMF { get { return checkBoxPosAM.Checked; } set { checkBoxPosAM.Checked = value; } }
        /// <summary>
        /// RWF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool RWF { get { return checkBoxPosRWF.Checked; } set { checkBoxPosRWF.Checked = value; } }
        /// <summary>
        /// LWF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool LWF { get { return checkBoxPosLWF.Checked; } set { checkBoxPosLWF.Checked = value; } }
        /// <summary>
        /// SS position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool SS { get { return checkBoxPosSS.Checked; } set { checkBoxPosSS.Checked = value; } }
        /// <summary>
        /// CF position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public bool CF { get { return checkBoxPosCF.Checked; } set { checkBoxPosCF.Checked = value; } }

        /// <summary>
        /// Registered position.
        /// </summary>
        [Obsolete("Použij raději metody GetPositions a SetPositions!")]
        public string RegisteredPosition { get { return comboBoxRegPosition.Text; } set { comboBoxRegPosition.Text = value; } }
    }
}
