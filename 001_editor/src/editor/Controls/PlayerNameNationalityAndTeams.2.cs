/*
 * Shows one player's name, shirt name, commentary entry and, optionally, shirt number in a fixed
 * panel layout. The host loads a player with SetData or blanks the editable part with ResetData.
 * Each of these finishes by raising its own event, so listeners run after the fields have changed.
 * SetData reads lookup lists held statically on MainWindow and tints the name box when CompareWith
 * against the matching entry in _ListOfPlayersOF2 returns anything.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace editor.Controls
{
    public class PlayerNameNationalityAndTeams : UserControl
    {
        #region fields

        System.Windows.Forms.Panel panel_Transfery_Hrac;
        System.Windows.Forms.TextBox textBox_Transfery_NationalityTXT;
        System.Windows.Forms.TextBox textBox_Transfery_NationalTeamTXT;
        System.Windows.Forms.Label label_Transfery_NumberTempHelp;
        public System.Windows.Forms.TextBox textBox_Transfery_Commentary;
        System.Windows.Forms.Label label_Transfery_Nationality;
        public System.Windows.Forms.TextBox textBox_Transfery_ShirtNumber;
        System.Windows.Forms.TextBox textBox_Transfery_KlubTXT;
        System.Windows.Forms.Label label75;
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerShirtName;
        System.Windows.Forms.Label label_Transfery_NationalTeam;
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerName;
        System.Windows.Forms.Label label_Transfery_Klub;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.CheckBox checkBox_Transfery_generujShirtName;
        System.Windows.Forms.Label label_Transfery_Jmeno;
        System.Windows.Forms.Label label_Transfery_Dres;

        #endregion

        public PlayerNameNationalityAndTeams()
        {
            InitializeComponent();
        }

        #region custom methods

        #region events
        /// <summary>
        /// invoked when the data is reset to default
        /// </summary>
        public event EventHandler OnResetData;
        /// <summary>
        /// invoked when player data has been set
        /// </summary>
        public event EventHandler OnSetData;
        #endregion
        #endregion
        #region custom methods

        /// <summary>
        /// val_pl.CommentaryIndex must be a valid index into MainWindow._ListOfCommentaries for the
        /// commentary lookup to succeed.
        /// </summary>
        public void SetData(PlayerPES val_pl, int number, bool showNumber)
        {
            textBox_Transfery_PlayerName.Text = val_pl.PlayerName;
            textBox_Transfery_PlayerShirtName.Text = val_pl.ShirtName;
            textBox_Transfery_Commentary.Text = MainWindow._ListOfCommentaries[val_pl.CommentaryIndex].jmeno;

            textBox_Transfery_PlayerName.Enabled =
            textBox_Transfery_PlayerShirtName.Enabled =
            textBox_Transfery_ShirtNumber.Enabled = true;

            // Overrides the true assigned just above, so the number box is editable only when
            // showNumber is set.
            textBox_Transfery_ShirtNumber.Enabled = showNumber;

            if (showNumber)
                textBox_Transfery_ShirtNumber.Text = number.ToString();
            else textBox_Transfery_ShirtNumber.Text = "";

            // When indexHraceOF is past the end of _ListOfPlayersOF2, the name box keeps whatever
            // colour the previous SetData or ResetData left.
            if (MainWindow._ListOfPlayersOF2.Count > val_pl.indexHraceOF)
                if (val_pl.CompareWith(MainWindow._ListOfPlayersOF2[val_pl.indexHraceOF]).Count > 0)
                    textBox_Transfery_PlayerName.BackColor = Color.LightYellow;
                else textBox_Transfery_PlayerName.BackColor = Color.Empty;

            if (OnSetData != null)
                OnSetData(this, EventArgs.Empty);
        }
        /// <summary>
        /// Clears only the shirt number and disables the three editable boxes; the name, shirt name
        /// and commentary text stay on screen.
        /// </summary>
        public void ResetData()
        {
            textBox_Transfery_ShirtNumber.Text = "";

            textBox_Transfery_PlayerName.Enabled =
            textBox_Transfery_PlayerShirtName.Enabled =
            textBox_Transfery_ShirtNumber.Enabled = false;

            textBox_Transfery_PlayerName.BackColor = Color.Empty;   

            if (OnResetData != null)
                OnResetData(this, EventArgs.Empty);
        }
        #endregion

        #region designer stuff
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The nationality, national team and club boxes are created disabled and read-only,
        /// showing "-"; nothing in this class changes them afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            panel_Transfery_Hrac = new System.Windows.Forms.Panel();
            textBox_Transfery_NationalityTXT = new System.Windows.Forms.TextBox();
            textBox_Transfery_NationalTeamTXT = new System.Windows.Forms.TextBox();
            label_Transfery_NumberTempHelp = new System.Windows.Forms.Label();
            textBox_Transfery_Commentary = new System.Windows.Forms.TextBox();
            label_Transfery_Nationality = new System.Windows.Forms.Label();
            textBox_Transfery_ShirtNumber = new System.Windows.Forms.TextBox();
            textBox_Transfery_KlubTXT = new System.Windows.Forms.TextBox();
            label75 = new System.Windows.Forms.Label();
            textBox_Transfery_PlayerShirtName = new System.Windows.Forms.TextBox();
            label_Transfery_NationalTeam = new System.Windows.Forms.Label();
            textBox_Transfery_PlayerName = new System.Windows.Forms.TextBox();
            label_Transfery_Klub = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            checkBox_Transfery_generujShirtName = new System.Windows.Forms.CheckBox();
            label_Transfery_Jmeno = new System.Windows.Forms.Label();
            label_Transfery_Dres = new System.Windows.Forms.Label();
            panel_Transfery_Hrac.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox42
            // 
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_NationalityTXT);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_NationalTeamTXT);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_NumberTempHelp);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_Commentary);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_Nationality);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_ShirtNumber);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_KlubTXT);
            panel_Transfery_Hrac.Controls.Add(label75);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_PlayerShirtName);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_NationalTeam);
            panel_Transfery_Hrac.Controls.Add(textBox_Transfery_PlayerName);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_Klub);
            panel_Transfery_Hrac.Controls.Add(label5);
            panel_Transfery_Hrac.Controls.Add(checkBox_Transfery_generujShirtName);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_Jmeno);
            panel_Transfery_Hrac.Controls.Add(label_Transfery_Dres);
            panel_Transfery_Hrac.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Transfery_Hrac.Location = new System.Drawing.Point(0, 0);
            panel_Transfery_Hrac.Name = "groupBox42";
            panel_Transfery_Hrac.Size = new System.Drawing.Size(287, 135);
            panel_Transfery_Hrac.TabIndex = 173;
            // 
            // textBox_Transfery_NationalityTXT
            // 
            textBox_Transfery_NationalityTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_NationalityTXT.Enabled = false;
            textBox_Transfery_NationalityTXT.Location = new System.Drawing.Point(60, 108);
            textBox_Transfery_NationalityTXT.Name = "label_Transfery_NationalityTXT";
            textBox_Transfery_NationalityTXT.ReadOnly = true;
            textBox_Transfery_NationalityTXT.Size = new System.Drawing.Size(220, 20);
            textBox_Transfery_NationalityTXT.TabIndex = 156;
            textBox_Transfery_NationalityTXT.Text = "-";
            textBox_Transfery_NationalityTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Transfery_NationalTeamTXT
            // 
            textBox_Transfery_NationalTeamTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_NationalTeamTXT.Enabled = false;
            textBox_Transfery_NationalTeamTXT.Location = new System.Drawing.Point(60, 89);
            textBox_Transfery_NationalTeamTXT.Name = "label_Transfery_NationalTeamTXT";
            textBox_Transfery_NationalTeamTXT.ReadOnly = true;
            textBox_Transfery_NationalTeamTXT.Size = new System.Drawing.Size(220, 20);
            textBox_Transfery_NationalTeamTXT.TabIndex = 138;
            textBox_Transfery_NationalTeamTXT.Text = "-";
            textBox_Transfery_NationalTeamTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_NumberTempHelp
            // 
            label_Transfery_NumberTempHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            label_Transfery_NumberTempHelp.AutoSize = true;
            label_Transfery_NumberTempHelp.Location = new System.Drawing.Point(232, 112);
            label_Transfery_NumberTempHelp.Name = "label_Transfery_NumberTempHelp";
            label_Transfery_NumberTempHelp.Size = new System.Drawing.Size(35, 13);
            label_Transfery_NumberTempHelp.TabIndex = 170;
            label_Transfery_NumberTempHelp.Text = "empty";
            label_Transfery_NumberTempHelp.Visible = false;
            // 
            // textBox_Transfery_Commentary
            // 
            textBox_Transfery_Commentary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_Commentary.Enabled = false;
            textBox_Transfery_Commentary.Location = new System.Drawing.Point(60, 46);
            textBox_Transfery_Commentary.MaxLength = 2;
            textBox_Transfery_Commentary.Name = "textBox_Transfery_Commentary";
            textBox_Transfery_Commentary.Size = new System.Drawing.Size(114, 20);
            textBox_Transfery_Commentary.TabIndex = 2;
            textBox_Transfery_Commentary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_Nationality
            // 
            label_Transfery_Nationality.AutoSize = true;
            label_Transfery_Nationality.Location = new System.Drawing.Point(3, 111);
            label_Transfery_Nationality.Name = "label_Transfery_Nationality";
            label_Transfery_Nationality.Size = new System.Drawing.Size(59, 13);
            label_Transfery_Nationality.TabIndex = 155;
            label_Transfery_Nationality.Text = "Nationality:";
            // 
            // textBox_Transfery_ShirtNumber
            // 
            textBox_Transfery_ShirtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_ShirtNumber.Location = new System.Drawing.Point(209, 46);
            textBox_Transfery_ShirtNumber.MaxLength = 2;
            textBox_Transfery_ShirtNumber.Name = "textBox_Transfery_ShirtNumber";
            textBox_Transfery_ShirtNumber.Size = new System.Drawing.Size(25, 20);
            textBox_Transfery_ShirtNumber.TabIndex = 3;
            textBox_Transfery_ShirtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Transfery_KlubTXT
            // 
            textBox_Transfery_KlubTXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_KlubTXT.Enabled = false;
            textBox_Transfery_KlubTXT.Location = new System.Drawing.Point(60, 70);
            textBox_Transfery_KlubTXT.Name = "label_Transfery_KlubTXT";
            textBox_Transfery_KlubTXT.ReadOnly = true;
            textBox_Transfery_KlubTXT.Size = new System.Drawing.Size(220, 20);
            textBox_Transfery_KlubTXT.TabIndex = 137;
            textBox_Transfery_KlubTXT.Text = "-";
            textBox_Transfery_KlubTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(22, 48);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(39, 13);
            label75.TabIndex = 168;
            label75.Text = "Comm:";
            // 
            // textBox_Transfery_PlayerShirtName
            // 
            textBox_Transfery_PlayerShirtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_PlayerShirtName.Location = new System.Drawing.Point(60, 27);
            textBox_Transfery_PlayerShirtName.MaxLength = 15;
            textBox_Transfery_PlayerShirtName.Name = "textBox_Transfery_PlayerShirtName";
            textBox_Transfery_PlayerShirtName.Size = new System.Drawing.Size(220, 20);
            textBox_Transfery_PlayerShirtName.TabIndex = 1;
            textBox_Transfery_PlayerShirtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_NationalTeam
            // 
            label_Transfery_NationalTeam.AutoSize = true;
            label_Transfery_NationalTeam.Location = new System.Drawing.Point(24, 92);
            label_Transfery_NationalTeam.Name = "label_Transfery_NationalTeam";
            label_Transfery_NationalTeam.Size = new System.Drawing.Size(37, 13);
            label_Transfery_NationalTeam.TabIndex = 145;
            label_Transfery_NationalTeam.Text = "Team:";
            // 
            // textBox_Transfery_PlayerName
            // 
            textBox_Transfery_PlayerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox_Transfery_PlayerName.Location = new System.Drawing.Point(60, 8);
            textBox_Transfery_PlayerName.MaxLength = 22;
            textBox_Transfery_PlayerName.Name = "textBox_Transfery_PlayerName";
            textBox_Transfery_PlayerName.Size = new System.Drawing.Size(220, 20);
            textBox_Transfery_PlayerName.TabIndex = 0;
            textBox_Transfery_PlayerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Transfery_Klub
            // 
            label_Transfery_Klub.AutoSize = true;
            label_Transfery_Klub.Location = new System.Drawing.Point(30, 73);
            label_Transfery_Klub.Name = "label_Transfery_Klub";
            label_Transfery_Klub.Size = new System.Drawing.Size(31, 13);
            label_Transfery_Klub.TabIndex = 144;
            label_Transfery_Klub.Text = "Club:";
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(188, 49);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(21, 13);
            label5.TabIndex = 151;
            label5.Text = "Nr:";
            // 
            // checkBox_Transfery_generujShirtName
            // 
            checkBox_Transfery_generujShirtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_Transfery_generujShirtName.AutoSize = true;
            checkBox_Transfery_generujShirtName.Checked = true;
            checkBox_Transfery_generujShirtName.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_Transfery_generujShirtName.Location = new System.Drawing.Point(252, 51);
            checkBox_Transfery_generujShirtName.Name = "checkBox_Transfery_generujShirtName";
            checkBox_Transfery_generujShirtName.Size = new System.Drawing.Size(15, 14);
            checkBox_Transfery_generujShirtName.TabIndex = 4;
            checkBox_Transfery_generujShirtName.UseVisualStyleBackColor = true;
            // 
            // label_Transfery_Jmeno
            // 
            label_Transfery_Jmeno.AutoSize = true;
            label_Transfery_Jmeno.Location = new System.Drawing.Point(23, 11);
            label_Transfery_Jmeno.Name = "label_Transfery_Jmeno";
            label_Transfery_Jmeno.Size = new System.Drawing.Size(38, 13);
            label_Transfery_Jmeno.TabIndex = 147;
            label_Transfery_Jmeno.Text = "Name:";
            // 
            // label_Transfery_Dres
            // 
            label_Transfery_Dres.AutoSize = true;
            label_Transfery_Dres.Location = new System.Drawing.Point(30, 30);
            label_Transfery_Dres.Name = "label_Transfery_Dres";
            label_Transfery_Dres.Size = new System.Drawing.Size(31, 13);
            label_Transfery_Dres.TabIndex = 14;
            label_Transfery_Dres.Text = "Shirt:";
            // 
            // PlayerNameNationalityAndTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(panel_Transfery_Hrac);
            this.MinimumSize = new System.Drawing.Size(287, 135);
            this.Name = "PlayerNameNationalityAndTeams";
            this.Size = new System.Drawing.Size(287, 135);
            panel_Transfery_Hrac.ResumeLayout(false);
            panel_Transfery_Hrac.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
