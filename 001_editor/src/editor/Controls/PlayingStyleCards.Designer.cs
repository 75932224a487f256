namespace editor.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PlayingStyleCards
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components; 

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
            this.groupBox_SpecialSkillsP = new System.Windows.Forms.GroupBox();
            this.contextMenuStripKarty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSelectAllCardsP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInvertSelectionCardsP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRemoveAllCardsP = new System.Windows.Forms.ToolStripMenuItem();
            this.cbP01ClassicNo10 = new System.Windows.Forms.CheckBox();
            this.cbP02AnchorMan = new System.Windows.Forms.CheckBox();
            this.cbP03Trickster = new System.Windows.Forms.CheckBox();
            this.cbP04DartingRun = new System.Windows.Forms.CheckBox();
            this.cbP05MazingRun = new System.Windows.Forms.CheckBox();
            this.cbP06PinpointPass = new System.Windows.Forms.CheckBox();
            this.cbP07EarlyCross = new System.Windows.Forms.CheckBox();
            this.cbP08BoxToBox = new System.Windows.Forms.CheckBox();
            this.cbP09InclusiveRun = new System.Windows.Forms.CheckBox();
            this.cbP10LongRanger = new System.Windows.Forms.CheckBox();
            this.cbP11Enforcer = new System.Windows.Forms.CheckBox();
            this.cbP12GoalPoacher = new System.Windows.Forms.CheckBox();
            this.cbP13DummyRun = new System.Windows.Forms.CheckBox();
            this.cbP14FreeRoaming = new System.Windows.Forms.CheckBox();
            this.cbP17OffensiveFullback = new System.Windows.Forms.CheckBox();
            this.cbP18TrackBack = new System.Windows.Forms.CheckBox();
            this.cbP15Talisman = new System.Windows.Forms.CheckBox();
            this.cbP16FoxInTheBox = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_SpecialSkillsP.SuspendLayout();
            this.contextMenuStripKarty.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SpecialSkillsP
            // 
            this.groupBox_SpecialSkillsP.ContextMenuStrip = this.contextMenuStripKarty;
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP01ClassicNo10);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP02AnchorMan);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP03Trickster);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP04DartingRun);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP05MazingRun);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP06PinpointPass);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP07EarlyCross);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP08BoxToBox);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP09InclusiveRun);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP10LongRanger);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP11Enforcer);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP12GoalPoacher);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP13DummyRun);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP14FreeRoaming);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP17OffensiveFullback);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP18TrackBack);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP15Talisman);
            this.groupBox_SpecialSkillsP.Controls.Add(this.cbP16FoxInTheBox);
            this.groupBox_SpecialSkillsP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_SpecialSkillsP.Location = new System.Drawing.Point(0, 0);
            this.groupBox_SpecialSkillsP.Name = "groupBox_SpecialSkillsP";
            this.groupBox_SpecialSkillsP.Size = new System.Drawing.Size(170, 419);
            this.groupBox_SpecialSkillsP.TabIndex = 0;
            this.groupBox_SpecialSkillsP.TabStop = false;
            this.groupBox_SpecialSkillsP.Text = "Playing Style Cards";
            // 
            // contextMenuStripKarty
            // 
            this.contextMenuStripKarty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSelectAllCardsP,
            this.toolStripMenuItemInvertSelectionCardsP,
            this.toolStripMenuItemRemoveAllCardsP});
            this.contextMenuStripKarty.Name = "contextMenuStripKarty";
            this.contextMenuStripKarty.Size = new System.Drawing.Size(155, 92);
            this.contextMenuStripKarty.Tag = "";
            // 
            // toolStripMenuItemSelectAllCardsP
            // 
            this.toolStripMenuItemSelectAllCardsP.Name = "toolStripMenuItemSelectAllCardsP";
            this.toolStripMenuItemSelectAllCardsP.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemSelectAllCardsP.Text = "Select all";
            this.toolStripMenuItemSelectAllCardsP.Click += new System.EventHandler(this.toolStripMenuItemSelectAllCardsP_Click);
            // 
            // toolStripMenuItemInvertSelectionCardsP
            // 
            this.toolStripMenuItemInvertSelectionCardsP.Name = "toolStripMenuItemInvertSelectionCardsP";
            this.toolStripMenuItemInvertSelectionCardsP.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemInvertSelectionCardsP.Text = "Invert selection";
            this.toolStripMenuItemInvertSelectionCardsP.Click += new System.EventHandler(this.toolStripMenuItemInvertSelectionCardsP_Click);
            // 
            // toolStripMenuItemRemoveAllCardsP
            // 
            this.toolStripMenuItemRemoveAllCardsP.Name = "toolStripMenuItemRemoveAllCardsP";
            this.toolStripMenuItemRemoveAllCardsP.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemRemoveAllCardsP.Text = "Remove all";
            this.toolStripMenuItemRemoveAllCardsP.Click += new System.EventHandler(this.toolStripMenuItemRemoveAllCardsP_Click);
            // 
            // cbP01ClassicNo10
            // 
            this.cbP01ClassicNo10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP01ClassicNo10.AutoSize = true;
            this.cbP01ClassicNo10.Location = new System.Drawing.Point(20, 61);
            this.cbP01ClassicNo10.Name = "cbP01ClassicNo10";
            this.cbP01ClassicNo10.Size = new System.Drawing.Size(119, 17);
            this.cbP01ClassicNo10.TabIndex = 0;
            this.cbP01ClassicNo10.Text = "P01 - Classic No.10";
            this.toolTip1.SetToolTip(this.cbP01ClassicNo10, "P01 - Classic No.10 (AM) (Offensive)\r\nAn old-style static playmaker who makes use" +
                    " of deft touches and passes rather than pace or movement.");
            this.cbP01ClassicNo10.UseVisualStyleBackColor = true;
            // 
            // cbP02AnchorMan
            // 
            this.cbP02AnchorMan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP02AnchorMan.AutoSize = true;
            this.cbP02AnchorMan.Location = new System.Drawing.Point(20, 78);
            this.cbP02AnchorMan.Name = "cbP02AnchorMan";
            this.cbP02AnchorMan.Size = new System.Drawing.Size(112, 17);
            this.cbP02AnchorMan.TabIndex = 1;
            this.cbP02AnchorMan.Text = "P02 - Anchor Man";
            this.toolTip1.SetToolTip(this.cbP02AnchorMan, "P02 – Anchor Man (DM, CM) (Defensive)\r\nA deep sitting defensive midfielder protect" +
                    "ing the back line.");
            this.cbP02AnchorMan.UseVisualStyleBackColor = true;
            // 
            // cbP03Trickster
            // 
            this.cbP03Trickster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP03Trickster.AutoSize = true;
            this.cbP03Trickster.Location = new System.Drawing.Point(20, 95);
            this.cbP03Trickster.Name = "cbP03Trickster";
            this.cbP03Trickster.Size = new System.Drawing.Size(95, 17);
            this.cbP03Trickster.TabIndex = 2;
            this.cbP03Trickster.Text = "P03 - Trickster";
            this.toolTip1.SetToolTip(this.cbP03Trickster, "P03 – Trickster (RB, LB, RMF, LMF, AM, RWF, LWF, SS) (Offensive)\r\nA skilled drib" +
                    "bler who uses the step-over to great effect in wizarding past the opposition.");
            this.cbP03Trickster.UseVisualStyleBackColor = true;
            // 
            // cbP04DartingRun
            // 
            this.cbP04DartingRun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP04DartingRun.AutoSize = true;
            this.cbP04DartingRun.Location = new System.Drawing.Point(20, 112);
            this.cbP04DartingRun.Name = "cbP04DartingRun";
            this.cbP04DartingRun.Size = new System.Drawing.Size(111, 17);
            this.cbP04DartingRun.TabIndex = 3;
            this.cbP04DartingRun.Text = "P04 - Darting Run";
            this.toolTip1.SetToolTip(this.cbP04DartingRun, "P04 – Darting Run (RB, LB, RMF, LMF, AM, RWF, LWF, SS) (Offensive)\r\nA pacey playe" +
                    "r who likes to get forward.");
            this.cbP04DartingRun.UseVisualStyleBackColor = true;
            // 
            // cbP05MazingRun
            // 
            this.cbP05MazingRun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP05MazingRun.AutoSize = true;
            this.cbP05MazingRun.Location = new System.Drawing.Point(20, 129);
            this.cbP05MazingRun.Name = "cbP05MazingRun";
            this.cbP05MazingRun.Size = new System.Drawing.Size(111, 17);
            this.cbP05MazingRun.TabIndex = 4;
            this.cbP05MazingRun.Text = "P05 - Mazing Run";
            this.toolTip1.SetToolTip(this.cbP05MazingRun, "P05 – Mazing Run (RB, LB, RMF, LMF, AM, RWF, LWF, SS) (Offensive)\r\nA great dribbl" +
                    "er whose quick turns and dummies are a handful for any defence.");
            this.cbP05MazingRun.UseVisualStyleBackColor = true;
            // 
            // cbP06PinpointPass
            // 
            this.cbP06PinpointPass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP06PinpointPass.AutoSize = true;
            this.cbP06PinpointPass.Location = new System.Drawing.Point(20, 146);
            this.cbP06PinpointPass.Name = "cbP06PinpointPass";
            this.cbP06PinpointPass.Size = new System.Drawing.Size(118, 17);
            this.cbP06PinpointPass.TabIndex = 5;
            this.cbP06PinpointPass.Text = "P06 - Pinpoint Pass";
            this.toolTip1.SetToolTip(this.cbP06PinpointPass, "P06 – Pinpoint Pass (SW, CB, RB, LB, DM, CM) (Offensive)\r\nA long ball expert who" +
                    " can play quality passes from deep.");
            this.cbP06PinpointPass.UseVisualStyleBackColor = true;
            // 
            // cbP07EarlyCross
            // 
            this.cbP07EarlyCross.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP07EarlyCross.AutoSize = true;
            this.cbP07EarlyCross.Location = new System.Drawing.Point(20, 163);
            this.cbP07EarlyCross.Name = "cbP07EarlyCross";
            this.cbP07EarlyCross.Size = new System.Drawing.Size(106, 17);
            this.cbP07EarlyCross.TabIndex = 6;
            this.cbP07EarlyCross.Text = "P07 - Early Cross";
            this.toolTip1.SetToolTip(this.cbP07EarlyCross, "P07 – Early Cross (RB, LB, CM, RMF, LMF, AM, RWF, LWF (Offensive)\r\nA player with g" +
                    "reat vision who won\'t miss the chance to hit an early cross.");
            this.cbP07EarlyCross.UseVisualStyleBackColor = true;
            // 
            // cbP08BoxToBox
            // 
            this.cbP08BoxToBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP08BoxToBox.AutoSize = true;
            this.cbP08BoxToBox.Location = new System.Drawing.Point(20, 180);
            this.cbP08BoxToBox.Name = "cbP08BoxToBox";
            this.cbP08BoxToBox.Size = new System.Drawing.Size(105, 17);
            this.cbP08BoxToBox.TabIndex = 7;
            this.cbP08BoxToBox.Text = "P08 - Box to Box";
            this.toolTip1.SetToolTip(this.cbP08BoxToBox, "P08 – Box to Box (DM, CM, RMF, LMF, AM) (Offensive)\r\nThe indefatigable all-action" +
                    " player covering every blade of grass for the full 90.");
            this.cbP08BoxToBox.UseVisualStyleBackColor = true;
            // 
            // cbP09InclusiveRun
            // 
            this.cbP09InclusiveRun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP09InclusiveRun.AutoSize = true;
            this.cbP09InclusiveRun.Location = new System.Drawing.Point(20, 197);
            this.cbP09InclusiveRun.Name = "cbP09InclusiveRun";
            this.cbP09InclusiveRun.Size = new System.Drawing.Size(116, 17);
            this.cbP09InclusiveRun.TabIndex = 8;
            this.cbP09InclusiveRun.Text = "P09 - Incisive Run ";
            this.toolTip1.SetToolTip(this.cbP09InclusiveRun, "P09 – Incisive Run (RB, LB, RMF, LMF, AM, RWF, LWF, SS) (Offensive)\r\nA dribbler" +
                    " whose expertise is to cut in from the wide areas looking for goal scoring oppo" +
                    "rtunities.");
            this.cbP09InclusiveRun.UseVisualStyleBackColor = true;
            // 
            // cbP10LongRanger
            // 
            this.cbP10LongRanger.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP10LongRanger.AutoSize = true;
            this.cbP10LongRanger.Location = new System.Drawing.Point(20, 214);
            this.cbP10LongRanger.Name = "cbP10LongRanger";
            this.cbP10LongRanger.Size = new System.Drawing.Size(116, 17);
            this.cbP10LongRanger.TabIndex = 9;
            this.cbP10LongRanger.Text = "P10 - Long Ranger";
            this.toolTip1.SetToolTip(this.cbP10LongRanger, "P10 – Long Ranger (SW, CB, RB, LB, DM, CM, RMF, LMF, AM, SS) (Offensive)\r\nA playe" +
                    "r who needs no invitation to shoot and will always try to create space for a sho" +
                    "t.");
            this.cbP10LongRanger.UseVisualStyleBackColor = true;
            // 
            // cbP11Enforcer
            // 
            this.cbP11Enforcer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP11Enforcer.AutoSize = true;
            this.cbP11Enforcer.Location = new System.Drawing.Point(20, 231);
            this.cbP11Enforcer.Name = "cbP11Enforcer";
            this.cbP11Enforcer.Size = new System.Drawing.Size(94, 17);
            this.cbP11Enforcer.TabIndex = 10;
            this.cbP11Enforcer.Text = "P11 - Enforcer";
            this.toolTip1.SetToolTip(this.cbP11Enforcer, "P11 – Enforcer (DM, CM) (Defensive)\r\nA tough combative player whose sole purpose" +
                    " is to keep the opposition attack in check.");
            this.cbP11Enforcer.UseVisualStyleBackColor = true;
            // 
            // cbP12GoalPoacher
            // 
            this.cbP12GoalPoacher.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP12GoalPoacher.AutoSize = true;
            this.cbP12GoalPoacher.Location = new System.Drawing.Point(20, 248);
            this.cbP12GoalPoacher.Name = "cbP12GoalPoacher";
            this.cbP12GoalPoacher.Size = new System.Drawing.Size(119, 17);
            this.cbP12GoalPoacher.TabIndex = 11;
            this.cbP12GoalPoacher.Text = "P12 - Goal Poacher";
            this.toolTip1.SetToolTip(this.cbP12GoalPoacher, "P12 – Goal Poacher (SS, CF) (Offensive)\r\nA predatory striker who plays off the sh" +
                    "oulders of the last defender.");
            this.cbP12GoalPoacher.UseVisualStyleBackColor = true;
            // 
            // cbP13DummyRun
            // 
            this.cbP13DummyRun.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP13DummyRun.AutoSize = true;
            this.cbP13DummyRun.Location = new System.Drawing.Point(20, 265);
            this.cbP13DummyRun.Name = "cbP13DummyRun";
            this.cbP13DummyRun.Size = new System.Drawing.Size(127, 17);
            this.cbP13DummyRun.TabIndex = 12;
            this.cbP13DummyRun.Text = "P13 - Dummy Runner";
            this.toolTip1.SetToolTip(this.cbP13DummyRun, "P13 – Dummy Runner (SS, CF) (Offensive)\r\nA player who attracts the defence to cr" +
                    "eate space for other players to exploit.");
            this.cbP13DummyRun.UseVisualStyleBackColor = true;
            // 
            // cbP14FreeRoaming
            // 
            this.cbP14FreeRoaming.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP14FreeRoaming.AutoSize = true;
            this.cbP14FreeRoaming.Location = new System.Drawing.Point(20, 282);
            this.cbP14FreeRoaming.Name = "cbP14FreeRoaming";
            this.cbP14FreeRoaming.Size = new System.Drawing.Size(120, 17);
            this.cbP14FreeRoaming.TabIndex = 13;
            this.cbP14FreeRoaming.Text = "P14 - Free Roaming";
            this.toolTip1.SetToolTip(this.cbP14FreeRoaming, "P14 – Free Roaming (CM, RMF, LMF, AM, SS) (Offensive)\r\nA player with a keen eye f" +
                    "or goal who surges forward at any given opportunity.");
            this.cbP14FreeRoaming.UseVisualStyleBackColor = true;
            // 
            // cbP17OffensiveFullback
            // 
            this.cbP17OffensiveFullback.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP17OffensiveFullback.AutoSize = true;
            this.cbP17OffensiveFullback.Location = new System.Drawing.Point(20, 333);
            this.cbP17OffensiveFullback.Name = "cbP17OffensiveFullback";
            this.cbP17OffensiveFullback.Size = new System.Drawing.Size(147, 17);
            this.cbP17OffensiveFullback.TabIndex = 16;
            this.cbP17OffensiveFullback.Text = "P17 - Offensive Sideback";
            this.toolTip1.SetToolTip(this.cbP17OffensiveFullback, "P17 – Offensive Fullback (LB, RB, CB) (Offensive)\r\nA Defender who likes to join in" +
                    " the attack and lay siege on the opposition goal at every given opportunity.");
            this.cbP17OffensiveFullback.UseVisualStyleBackColor = true;
            // 
            // cbP18TrackBack
            // 
            this.cbP18TrackBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP18TrackBack.AutoSize = true;
            this.cbP18TrackBack.Location = new System.Drawing.Point(20, 350);
            this.cbP18TrackBack.Name = "cbP18TrackBack";
            this.cbP18TrackBack.Size = new System.Drawing.Size(110, 17);
            this.cbP18TrackBack.TabIndex = 17;
            this.cbP18TrackBack.Text = "P18 - Track Back";
            this.toolTip1.SetToolTip(this.cbP18TrackBack, "P18 – Track Back (SS, CF) (Defensive) \r\nA forward who likes to track back and hel" +
                    "p out the defence.");
            this.cbP18TrackBack.UseVisualStyleBackColor = true;
            // 
            // cbP15Talisman
            // 
            this.cbP15Talisman.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP15Talisman.AutoSize = true;
            this.cbP15Talisman.Location = new System.Drawing.Point(20, 299);
            this.cbP15Talisman.Name = "cbP15TailsMan";
            this.cbP15Talisman.Size = new System.Drawing.Size(103, 17);
            this.cbP15Talisman.TabIndex = 14;
            this.cbP15Talisman.Text = "P15 - Talisman";
            this.toolTip1.SetToolTip(this.cbP15Talisman, "P15 – Talisman (CM, RMF, LMF, AM) (Offensive)\r\nThe talisman who can drive the ent" +
                    "ire team forward.");
            this.cbP15Talisman.UseVisualStyleBackColor = true;
            // 
            // cbP16FoxInTheBox
            // 
            this.cbP16FoxInTheBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbP16FoxInTheBox.AutoSize = true;
            this.cbP16FoxInTheBox.Location = new System.Drawing.Point(20, 316);
            this.cbP16FoxInTheBox.Name = "cbP16FoxInTheBox";
            this.cbP16FoxInTheBox.Size = new System.Drawing.Size(124, 17);
            this.cbP16FoxInTheBox.TabIndex = 15;
            this.cbP16FoxInTheBox.Text = "P16 - Fox in the Box";
            this.toolTip1.SetToolTip(this.cbP16FoxInTheBox, "P16 – Fox in the Box (CF) (Offensive)\r\nA striker who lurks in the opposition 18 y" +
                    "ard box just waiting for the ball.");
            this.cbP16FoxInTheBox.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 9000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info:";
            // 
            // PlayingStyleCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_SpecialSkillsP);
            this.Name = "PlayingStyleCards";
            this.Size = new System.Drawing.Size(170, 419);
            this.groupBox_SpecialSkillsP.ResumeLayout(false);
            this.groupBox_SpecialSkillsP.PerformLayout();
            this.contextMenuStripKarty.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_SpecialSkillsP;
        public System.Windows.Forms.CheckBox cbP01ClassicNo10;
        public System.Windows.Forms.CheckBox cbP02AnchorMan;
        public System.Windows.Forms.CheckBox cbP03Trickster;
        public System.Windows.Forms.CheckBox cbP04DartingRun;
        public System.Windows.Forms.CheckBox cbP05MazingRun;
        public System.Windows.Forms.CheckBox cbP06PinpointPass;
        public System.Windows.Forms.CheckBox cbP07EarlyCross;
        public System.Windows.Forms.CheckBox cbP08BoxToBox;
        public System.Windows.Forms.CheckBox cbP09InclusiveRun;
        public System.Windows.Forms.CheckBox cbP10LongRanger;
        public System.Windows.Forms.CheckBox cbP11Enforcer;
        public System.Windows.Forms.CheckBox cbP12GoalPoacher;
        public System.Windows.Forms.CheckBox cbP13DummyRun;
        public System.Windows.Forms.CheckBox cbP14FreeRoaming;
        public System.Windows.Forms.CheckBox cbP17OffensiveFullback;
        public System.Windows.Forms.CheckBox cbP18TrackBack;
        public System.Windows.Forms.CheckBox cbP15Talisman;
        public System.Windows.Forms.CheckBox cbP16FoxInTheBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripKarty;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAllCardsP;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInvertSelectionCardsP;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemoveAllCardsP;
        private System.Windows.Forms.ToolTip toolTip1;
        

    }
}
