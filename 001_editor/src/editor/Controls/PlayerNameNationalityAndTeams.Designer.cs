namespace editor.Controls
{
    partial class PlayerNameNationalityAndTeams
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
            this.groupBox42 = new System.Windows.Forms.Panel();
            this.label_Transfery_NationalityTXT = new System.Windows.Forms.TextBox();
            this.label_Transfery_NationalTeamTXT = new System.Windows.Forms.TextBox();
            this.label_Transfery_NumberTempHelp = new System.Windows.Forms.Label();
            this.textBox_Transfery_Commentary = new System.Windows.Forms.TextBox();
            this.label_Transfery_Nationality = new System.Windows.Forms.Label();
            this.textBox_Transfery_ShirtNumber = new System.Windows.Forms.TextBox();
            this.label_Transfery_KlubTXT = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox_Transfery_PlayerShirtName = new System.Windows.Forms.TextBox();
            this.label_Transfery_NationalTeam = new System.Windows.Forms.Label();
            this.textBox_Transfery_PlayerName = new System.Windows.Forms.TextBox();
            this.label_Transfery_Klub = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_Transfery_generujShirtName = new System.Windows.Forms.CheckBox();
            this.label_Transfery_Jmeno = new System.Windows.Forms.Label();
            this.label_Transfery_Dres = new System.Windows.Forms.Label();
            this.groupBox42.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.label_Transfery_NationalityTXT);
            this.groupBox42.Controls.Add(this.label_Transfery_NationalTeamTXT);
            this.groupBox42.Controls.Add(this.label_Transfery_NumberTempHelp);
            this.groupBox42.Controls.Add(this.textBox_Transfery_Commentary);
            this.groupBox42.Controls.Add(this.label_Transfery_Nationality);
            this.groupBox42.Controls.Add(this.textBox_Transfery_ShirtNumber);
            this.groupBox42.Controls.Add(this.label_Transfery_KlubTXT);
            this.groupBox42.Controls.Add(this.label75);
            this.groupBox42.Controls.Add(this.textBox_Transfery_PlayerShirtName);
            this.groupBox42.Controls.Add(this.label_Transfery_NationalTeam);
            this.groupBox42.Controls.Add(this.textBox_Transfery_PlayerName);
            this.groupBox42.Controls.Add(this.label_Transfery_Klub);
            this.groupBox42.Controls.Add(this.label5);
            this.groupBox42.Controls.Add(this.checkBox_Transfery_generujShirtName);
            this.groupBox42.Controls.Add(this.label_Transfery_Jmeno);
            this.groupBox42.Controls.Add(this.label_Transfery_Dres);
            this.groupBox42.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox42.Location = new System.Drawing.Point(0, 0);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(287, 135);
            this.groupBox42.TabIndex = 173;
            // 
            // label_Transfery_NationalityTXT
            // 
            this.label_Transfery_NationalityTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Transfery_NationalityTXT.Enabled = false;
            this.label_Transfery_NationalityTXT.Location = new System.Drawing.Point(60, 108);
            this.label_Transfery_NationalityTXT.Name = "label_Transfery_NationalityTXT";
            this.label_Transfery_NationalityTXT.ReadOnly = true;
            this.label_Transfery_NationalityTXT.Size = new System.Drawing.Size(220, 20);
            this.label_Transfery_NationalityTXT.TabIndex = 156;
            this.label_Transfery_NationalityTXT.Text = "-";
            this.label_Transfery_NationalityTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_NationalTeamTXT
            // 
            this.label_Transfery_NationalTeamTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Transfery_NationalTeamTXT.Enabled = false;
            this.label_Transfery_NationalTeamTXT.Location = new System.Drawing.Point(60, 89);
            this.label_Transfery_NationalTeamTXT.Name = "label_Transfery_NationalTeamTXT";
            this.label_Transfery_NationalTeamTXT.ReadOnly = true;
            this.label_Transfery_NationalTeamTXT.Size = new System.Drawing.Size(220, 20);
            this.label_Transfery_NationalTeamTXT.TabIndex = 138;
            this.label_Transfery_NationalTeamTXT.Text = "-";
            this.label_Transfery_NationalTeamTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_NumberTempHelp
            // 
            this.label_Transfery_NumberTempHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_NumberTempHelp.AutoSize = true;
            this.label_Transfery_NumberTempHelp.Location = new System.Drawing.Point(232, 112);
            this.label_Transfery_NumberTempHelp.Name = "label_Transfery_NumberTempHelp";
            this.label_Transfery_NumberTempHelp.Size = new System.Drawing.Size(35, 13);
            this.label_Transfery_NumberTempHelp.TabIndex = 170;
            this.label_Transfery_NumberTempHelp.Text = "empty";
            this.label_Transfery_NumberTempHelp.Visible = false;
            // 
            // textBox_Transfery_Commentary
            // 
            this.textBox_Transfery_Commentary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Transfery_Commentary.Enabled = false;
            this.textBox_Transfery_Commentary.Location = new System.Drawing.Point(60, 46);
            this.textBox_Transfery_Commentary.MaxLength = 2;
            this.textBox_Transfery_Commentary.Name = "textBox_Transfery_Commentary";
            this.textBox_Transfery_Commentary.Size = new System.Drawing.Size(114, 20);
            this.textBox_Transfery_Commentary.TabIndex = 2;
            this.textBox_Transfery_Commentary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_Nationality
            // 
            this.label_Transfery_Nationality.AutoSize = true;
            this.label_Transfery_Nationality.Location = new System.Drawing.Point(3, 111);
            this.label_Transfery_Nationality.Name = "label_Transfery_Nationality";
            this.label_Transfery_Nationality.Size = new System.Drawing.Size(59, 13);
            this.label_Transfery_Nationality.TabIndex = 155;
            this.label_Transfery_Nationality.Text = "Nationality:";
            // 
            // textBox_Transfery_ShirtNumber
            // 
            this.textBox_Transfery_ShirtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Transfery_ShirtNumber.Location = new System.Drawing.Point(209, 46);
            this.textBox_Transfery_ShirtNumber.MaxLength = 2;
            this.textBox_Transfery_ShirtNumber.Name = "textBox_Transfery_ShirtNumber";
            this.textBox_Transfery_ShirtNumber.Size = new System.Drawing.Size(25, 20);
            this.textBox_Transfery_ShirtNumber.TabIndex = 3;
            this.textBox_Transfery_ShirtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_KlubTXT
            // 
            this.label_Transfery_KlubTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Transfery_KlubTXT.Enabled = false;
            this.label_Transfery_KlubTXT.Location = new System.Drawing.Point(60, 70);
            this.label_Transfery_KlubTXT.Name = "label_Transfery_KlubTXT";
            this.label_Transfery_KlubTXT.ReadOnly = true;
            this.label_Transfery_KlubTXT.Size = new System.Drawing.Size(220, 20);
            this.label_Transfery_KlubTXT.TabIndex = 137;
            this.label_Transfery_KlubTXT.Text = "-";
            this.label_Transfery_KlubTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(22, 48);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(39, 13);
            this.label75.TabIndex = 168;
            this.label75.Text = "Comm:";
            // 
            // textBox_Transfery_PlayerShirtName
            // 
            this.textBox_Transfery_PlayerShirtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Transfery_PlayerShirtName.Location = new System.Drawing.Point(60, 27);
            this.textBox_Transfery_PlayerShirtName.MaxLength = 15;
            this.textBox_Transfery_PlayerShirtName.Name = "textBox_Transfery_PlayerShirtName";
            this.textBox_Transfery_PlayerShirtName.Size = new System.Drawing.Size(220, 20);
            this.textBox_Transfery_PlayerShirtName.TabIndex = 1;
            this.textBox_Transfery_PlayerShirtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_NationalTeam
            // 
            this.label_Transfery_NationalTeam.AutoSize = true;
            this.label_Transfery_NationalTeam.Location = new System.Drawing.Point(24, 92);
            this.label_Transfery_NationalTeam.Name = "label_Transfery_NationalTeam";
            this.label_Transfery_NationalTeam.Size = new System.Drawing.Size(37, 13);
            this.label_Transfery_NationalTeam.TabIndex = 145;
            this.label_Transfery_NationalTeam.Text = "Team:";
            // 
            // textBox_Transfery_PlayerName
            // 
            this.textBox_Transfery_PlayerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Transfery_PlayerName.Location = new System.Drawing.Point(60, 8);
            this.textBox_Transfery_PlayerName.MaxLength = 22;
            this.textBox_Transfery_PlayerName.Name = "textBox_Transfery_PlayerName";
            this.textBox_Transfery_PlayerName.Size = new System.Drawing.Size(220, 20);
            this.textBox_Transfery_PlayerName.TabIndex = 0;
            this.textBox_Transfery_PlayerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_Klub
            // 
            this.label_Transfery_Klub.AutoSize = true;
            this.label_Transfery_Klub.Location = new System.Drawing.Point(30, 73);
            this.label_Transfery_Klub.Name = "label_Transfery_Klub";
            this.label_Transfery_Klub.Size = new System.Drawing.Size(31, 13);
            this.label_Transfery_Klub.TabIndex = 144;
            this.label_Transfery_Klub.Text = "Club:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(188, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 151;
            this.label5.Text = "Nr:";
            // 
            // checkBox_Transfery_generujShirtName
            // 
            this.checkBox_Transfery_generujShirtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Transfery_generujShirtName.AutoSize = true;
            this.checkBox_Transfery_generujShirtName.Checked = true;
            this.checkBox_Transfery_generujShirtName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Transfery_generujShirtName.Location = new System.Drawing.Point(252, 51);
            this.checkBox_Transfery_generujShirtName.Name = "checkBox_Transfery_generujShirtName";
            this.checkBox_Transfery_generujShirtName.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Transfery_generujShirtName.TabIndex = 4;
            this.checkBox_Transfery_generujShirtName.UseVisualStyleBackColor = true;
            // 
            // label_Transfery_Jmeno
            // 
            this.label_Transfery_Jmeno.AutoSize = true;
            this.label_Transfery_Jmeno.Location = new System.Drawing.Point(23, 11);
            this.label_Transfery_Jmeno.Name = "label_Transfery_Jmeno";
            this.label_Transfery_Jmeno.Size = new System.Drawing.Size(38, 13);
            this.label_Transfery_Jmeno.TabIndex = 147;
            this.label_Transfery_Jmeno.Text = "Name:";
            // 
            // label_Transfery_Dres
            // 
            this.label_Transfery_Dres.AutoSize = true;
            this.label_Transfery_Dres.Location = new System.Drawing.Point(30, 30);
            this.label_Transfery_Dres.Name = "label_Transfery_Dres";
            this.label_Transfery_Dres.Size = new System.Drawing.Size(31, 13);
            this.label_Transfery_Dres.TabIndex = 14;
            this.label_Transfery_Dres.Text = "Shirt:";
            // 
            // PlayerNameNationalityAndTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox42);
            this.MinimumSize = new System.Drawing.Size(287, 135);
            this.Name = "PlayerNameNationalityAndTeams";
            this.Size = new System.Drawing.Size(287, 135);
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox42;
        private System.Windows.Forms.TextBox label_Transfery_NationalityTXT;
        private System.Windows.Forms.TextBox label_Transfery_NationalTeamTXT;
        private System.Windows.Forms.Label label_Transfery_NumberTempHelp;
        public System.Windows.Forms.TextBox textBox_Transfery_Commentary;
        private System.Windows.Forms.Label label_Transfery_Nationality;
        public System.Windows.Forms.TextBox textBox_Transfery_ShirtNumber;
        private System.Windows.Forms.TextBox label_Transfery_KlubTXT;
        private System.Windows.Forms.Label label75;
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerShirtName;
        private System.Windows.Forms.Label label_Transfery_NationalTeam;
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerName;
        private System.Windows.Forms.Label label_Transfery_Klub;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_Transfery_generujShirtName;
        private System.Windows.Forms.Label label_Transfery_Jmeno;
        private System.Windows.Forms.Label label_Transfery_Dres;
    }
}
