namespace editor.Controls
{
    partial class SpecialSkillsCards
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_SpecialSkillsS;
        public System.Windows.Forms.CheckBox cbS06LongRangeDrive;
        public System.Windows.Forms.CheckBox cbS04SuperSub;
        public System.Windows.Forms.CheckBox cbS14SideSteppingSkills;
        public System.Windows.Forms.CheckBox cbS13StepOnSkills;
        public System.Windows.Forms.CheckBox cbS11FlickingSkills;
        public System.Windows.Forms.CheckBox cbS02Outside;
        public System.Windows.Forms.CheckBox cbS03LongThrow;
        public System.Windows.Forms.CheckBox cbS05QuickCruyffTurn;
        public System.Windows.Forms.CheckBox cbS07ShoulderFeintSkills;
        public System.Windows.Forms.CheckBox cbS09RouletteSkills;
        public System.Windows.Forms.CheckBox cbS10ElasticoFlipFlap;
        public System.Windows.Forms.CheckBox cbS08TurningSkills;
        public System.Windows.Forms.CheckBox cbS12ScissorSkills;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripKarty;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox checkBoxS24;
        public System.Windows.Forms.CheckBox checkBoxS23;
        public System.Windows.Forms.CheckBox checkBoxS25;
        public System.Windows.Forms.CheckBox checkBoxS26;
        public System.Windows.Forms.CheckBox checkBoxS20;
        public System.Windows.Forms.CheckBox checkBoxS18;
        public System.Windows.Forms.CheckBox checkBoxS15;
        public System.Windows.Forms.CheckBox checkBoxS16;
        public System.Windows.Forms.CheckBox checkBoxS17;
        public System.Windows.Forms.CheckBox checkBoxS19;
        public System.Windows.Forms.CheckBox checkBoxS21;
        public System.Windows.Forms.CheckBox checkBoxS22;
        public System.Windows.Forms.CheckBox cbS01OneTouchPlay;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialSkillsCards));
            this.groupBox_SpecialSkillsS = new System.Windows.Forms.GroupBox();
            this.contextMenuStripKarty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxS24 = new System.Windows.Forms.CheckBox();
            this.checkBoxS23 = new System.Windows.Forms.CheckBox();
            this.checkBoxS25 = new System.Windows.Forms.CheckBox();
            this.checkBoxS26 = new System.Windows.Forms.CheckBox();
            this.checkBoxS20 = new System.Windows.Forms.CheckBox();
            this.checkBoxS18 = new System.Windows.Forms.CheckBox();
            this.checkBoxS15 = new System.Windows.Forms.CheckBox();
            this.checkBoxS16 = new System.Windows.Forms.CheckBox();
            this.checkBoxS17 = new System.Windows.Forms.CheckBox();
            this.checkBoxS19 = new System.Windows.Forms.CheckBox();
            this.checkBoxS21 = new System.Windows.Forms.CheckBox();
            this.checkBoxS22 = new System.Windows.Forms.CheckBox();
            this.cbS06LongRangeDrive = new System.Windows.Forms.CheckBox();
            this.cbS04SuperSub = new System.Windows.Forms.CheckBox();
            this.cbS14SideSteppingSkills = new System.Windows.Forms.CheckBox();
            this.cbS13StepOnSkills = new System.Windows.Forms.CheckBox();
            this.cbS11FlickingSkills = new System.Windows.Forms.CheckBox();
            this.cbS01OneTouchPlay = new System.Windows.Forms.CheckBox();
            this.cbS02Outside = new System.Windows.Forms.CheckBox();
            this.cbS03LongThrow = new System.Windows.Forms.CheckBox();
            this.cbS05QuickCruyffTurn = new System.Windows.Forms.CheckBox();
            this.cbS07ShoulderFeintSkills = new System.Windows.Forms.CheckBox();
            this.cbS09RouletteSkills = new System.Windows.Forms.CheckBox();
            this.cbS10ElasticoFlipFlap = new System.Windows.Forms.CheckBox();
            this.cbS08TurningSkills = new System.Windows.Forms.CheckBox();
            this.cbS12ScissorSkills = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_SpecialSkillsS.SuspendLayout();
            this.contextMenuStripKarty.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SpecialSkillsS
            // 
            this.groupBox_SpecialSkillsS.ContextMenuStrip = this.contextMenuStripKarty;
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS24);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS23);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS25);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS26);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS20);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS18);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS15);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS16);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS17);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS19);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS21);
            this.groupBox_SpecialSkillsS.Controls.Add(this.checkBoxS22);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS06LongRangeDrive);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS04SuperSub);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS14SideSteppingSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS13StepOnSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS11FlickingSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS01OneTouchPlay);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS02Outside);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS03LongThrow);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS05QuickCruyffTurn);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS07ShoulderFeintSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS09RouletteSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS10ElasticoFlipFlap);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS08TurningSkills);
            this.groupBox_SpecialSkillsS.Controls.Add(this.cbS12ScissorSkills);
            this.groupBox_SpecialSkillsS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_SpecialSkillsS.Location = new System.Drawing.Point(0, 0);
            this.groupBox_SpecialSkillsS.Name = "groupBox_SpecialSkillsS";
            this.groupBox_SpecialSkillsS.Size = new System.Drawing.Size(170, 567);
            this.groupBox_SpecialSkillsS.TabIndex = 0;
            this.groupBox_SpecialSkillsS.TabStop = false;
            this.groupBox_SpecialSkillsS.Text = "Special Skills Cards";
            // 
            // contextMenuStripKarty
            // 
            this.contextMenuStripKarty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.invertSelectionToolStripMenuItem,
            this.removeAllToolStripMenuItem});
            this.contextMenuStripKarty.Name = "contextMenuStripKarty";
            this.contextMenuStripKarty.Size = new System.Drawing.Size(155, 70);
            this.contextMenuStripKarty.Tag = "";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // invertSelectionToolStripMenuItem
            // 
            this.invertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
            this.invertSelectionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.invertSelectionToolStripMenuItem.Text = "Invert selection";
            this.invertSelectionToolStripMenuItem.Click += new System.EventHandler(this.invertSelectionToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.removeAllToolStripMenuItem.Text = "Remove all";
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // checkBoxS24
            // 
            this.checkBoxS24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS24.AutoSize = true;
            this.checkBoxS24.Location = new System.Drawing.Point(17, 456);
            this.checkBoxS24.Name = "checkBoxS24";
            this.checkBoxS24.Size = new System.Drawing.Size(128, 17);
            this.checkBoxS24.TabIndex = 23;
            this.checkBoxS24.Text = "S24 - Lunging Tackle";
            this.toolTip1.SetToolTip(this.checkBoxS24, "S24 - Lunging Tackle\r\nImproves the effectiveness of lunging tackles.");
            this.checkBoxS24.UseVisualStyleBackColor = true;
            // 
            // checkBoxS23
            // 
            this.checkBoxS23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS23.AutoSize = true;
            this.checkBoxS23.Location = new System.Drawing.Point(17, 439);
            this.checkBoxS23.Name = "checkBoxS23";
            this.checkBoxS23.Size = new System.Drawing.Size(98, 17);
            this.checkBoxS23.TabIndex = 22;
            this.checkBoxS23.Text = "S23 - 180 Drag";
            this.toolTip1.SetToolTip(this.checkBoxS23, "S23 - 180 Drag\r\nEnables a player to use the inside of the foot to pull tricky feints.");
            this.checkBoxS23.UseVisualStyleBackColor = true;
            // 
            // checkBoxS25
            // 
            this.checkBoxS25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS25.AutoSize = true;
            this.checkBoxS25.Location = new System.Drawing.Point(17, 473);
            this.checkBoxS25.Name = "checkBoxS25";
            this.checkBoxS25.Size = new System.Drawing.Size(122, 17);
            this.checkBoxS25.TabIndex = 24;
            this.checkBoxS25.Text = "S25 - Diving Header";
            this.toolTip1.SetToolTip(this.checkBoxS25, "S25 - Diving Header\r\nSometimes, the player may attemp rather unusual blocks.");
            this.checkBoxS25.UseVisualStyleBackColor = true;
            // 
            // checkBoxS26
            // 
            this.checkBoxS26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS26.AutoSize = true;
            this.checkBoxS26.Location = new System.Drawing.Point(17, 490);
            this.checkBoxS26.Name = "checkBoxS26";
            this.checkBoxS26.Size = new System.Drawing.Size(129, 17);
            this.checkBoxS26.TabIndex = 25;
            this.checkBoxS26.Text = "S26 - GK Long Throw";
            this.toolTip1.SetToolTip(this.checkBoxS26, "S26 - GK Long Throw\r\nImproves  range on throws by the goalkeeper.");
            this.checkBoxS26.UseVisualStyleBackColor = true;
            // 
            // checkBoxS20
            // 
            this.checkBoxS20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS20.AutoSize = true;
            this.checkBoxS20.Location = new System.Drawing.Point(17, 388);
            this.checkBoxS20.Name = "checkBoxS20";
            this.checkBoxS20.Size = new System.Drawing.Size(122, 17);
            this.checkBoxS20.TabIndex = 19;
            this.checkBoxS20.Text = "S20 - Double Touch";
            this.toolTip1.SetToolTip(this.checkBoxS20, "S20 - Double Touch\r\nImproves technique and precision when executing the Double Touch.");
            this.checkBoxS20.UseVisualStyleBackColor = true;
            // 
            // checkBoxS18
            // 
            this.checkBoxS18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS18.AutoSize = true;
            this.checkBoxS18.Location = new System.Drawing.Point(17, 354);
            this.checkBoxS18.Name = "checkBoxS18";
            this.checkBoxS18.Size = new System.Drawing.Size(101, 17);
            this.checkBoxS18.TabIndex = 17;
            this.checkBoxS18.Text = "S18 - Heel Flick";
            this.toolTip1.SetToolTip(this.checkBoxS18, "S18 - Heel Flick\r\nImproves the player's ability to shoot and pass off high balls.");
            this.checkBoxS18.UseVisualStyleBackColor = true;
            // 
            // checkBoxS15
            // 
            this.checkBoxS15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS15.AutoSize = true;
            this.checkBoxS15.Location = new System.Drawing.Point(17, 303);
            this.checkBoxS15.Name = "checkBoxS15";
            this.checkBoxS15.Size = new System.Drawing.Size(118, 17);
            this.checkBoxS15.TabIndex = 14;
            this.checkBoxS15.Text = "S15 - Knuckle Shot";
            this.toolTip1.SetToolTip(this.checkBoxS15, "S15 - Knuckle Shot\r\nImproves the accuracy of knuckle shots.");
            this.checkBoxS15.UseVisualStyleBackColor = true;
            // 
            // checkBoxS16
            // 
            this.checkBoxS16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS16.AutoSize = true;
            this.checkBoxS16.Location = new System.Drawing.Point(17, 320);
            this.checkBoxS16.Name = "checkBoxS16";
            this.checkBoxS16.Size = new System.Drawing.Size(124, 17);
            this.checkBoxS16.TabIndex = 15;
            this.checkBoxS16.Text = "S16 - Jumping Volley";
            this.toolTip1.SetToolTip(this.checkBoxS16, "S16 - Jumping Volley\r\nThe player with sometimes attempt mid-air volleys.");
            this.checkBoxS16.UseVisualStyleBackColor = true;
            // 
            // checkBoxS17
            // 
            this.checkBoxS17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS17.AutoSize = true;
            this.checkBoxS17.Location = new System.Drawing.Point(17, 337);
            this.checkBoxS17.Name = "checkBoxS17";
            this.checkBoxS17.Size = new System.Drawing.Size(112, 17);
            this.checkBoxS17.TabIndex = 16;
            this.checkBoxS17.Text = "S17 - Scissor Kick";
            this.toolTip1.SetToolTip(this.checkBoxS17, "S17 - Improves the accuracy of scissor kicks.");
            this.checkBoxS17.UseVisualStyleBackColor = true;
            // 
            // checkBoxS19
            // 
            this.checkBoxS19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS19.AutoSize = true;
            this.checkBoxS19.Location = new System.Drawing.Point(17, 371);
            this.checkBoxS19.Name = "checkBoxS19";
            this.checkBoxS19.Size = new System.Drawing.Size(126, 17);
            this.checkBoxS19.TabIndex = 18;
            this.checkBoxS19.Text = "S19 - Weighted Pass";
            this.toolTip1.SetToolTip(this.checkBoxS19, "S19 - Weighted Pass\r\nApplies backspin on long-passes forward and chipped through balls.");
            this.checkBoxS19.UseVisualStyleBackColor = true;
            // 
            // checkBoxS21
            // 
            this.checkBoxS21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS21.AutoSize = true;
            this.checkBoxS21.Location = new System.Drawing.Point(17, 405);
            this.checkBoxS21.Name = "checkBoxS21";
            this.checkBoxS21.Size = new System.Drawing.Size(111, 17);
            this.checkBoxS21.TabIndex = 20;
            this.checkBoxS21.Text = "S21 - Run Around";
            this.toolTip1.SetToolTip(this.checkBoxS21, "S21 - Run Around\r\nImproves technique and precision when executing the Run Around.");
            this.checkBoxS21.UseVisualStyleBackColor = true;
            // 
            // checkBoxS22
            // 
            this.checkBoxS22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxS22.AutoSize = true;
            this.checkBoxS22.Location = new System.Drawing.Point(17, 422);
            this.checkBoxS22.Name = "checkBoxS22";
            this.checkBoxS22.Size = new System.Drawing.Size(99, 17);
            this.checkBoxS22.TabIndex = 21;
            this.checkBoxS22.Text = "S22 - Sombrero";
            this.toolTip1.SetToolTip(this.checkBoxS22, "S22 - Sombrero\r\nImproves technique and precision when executing the sombrero.");
            this.checkBoxS22.UseVisualStyleBackColor = true;
            // 
            // cbS06LongRangeDrive
            // 
            this.cbS06LongRangeDrive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS06LongRangeDrive.AutoSize = true;
            this.cbS06LongRangeDrive.Location = new System.Drawing.Point(17, 150);
            this.cbS06LongRangeDrive.Name = "cbS06LongRangeDrive";
            this.cbS06LongRangeDrive.Size = new System.Drawing.Size(141, 17);
            this.cbS06LongRangeDrive.TabIndex = 5;
            this.cbS06LongRangeDrive.Text = "S06 - Long Range Drive";
            this.toolTip1.SetToolTip(this.cbS06LongRangeDrive, "S06 - Long Range Drive\r\nA player who can hit some wicked dipping shots from far out. A real nightmare for goalkeepers.");
            this.cbS06LongRangeDrive.UseVisualStyleBackColor = true;
            // 
            // cbS04SuperSub
            // 
            this.cbS04SuperSub.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS04SuperSub.AutoSize = true;
            this.cbS04SuperSub.Location = new System.Drawing.Point(17, 116);
            this.cbS04SuperSub.Name = "cbS04SuperSub";
            this.cbS04SuperSub.Size = new System.Drawing.Size(104, 17);
            this.cbS04SuperSub.TabIndex = 3;
            this.cbS04SuperSub.Text = "S04 - Super-Sub";
            this.toolTip1.SetToolTip(this.cbS04SuperSub, "S04 - Super-Sub\r\nImproves player's abilities when introduced late in the game.");
            this.cbS04SuperSub.UseVisualStyleBackColor = true;
            // 
            // cbS14SideSteppingSkills
            // 
            this.cbS14SideSteppingSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS14SideSteppingSkills.AutoSize = true;
            this.cbS14SideSteppingSkills.Location = new System.Drawing.Point(17, 286);
            this.cbS14SideSteppingSkills.Name = "cbS14SideSteppingSkills";
            this.cbS14SideSteppingSkills.Size = new System.Drawing.Size(135, 17);
            this.cbS14SideSteppingSkills.TabIndex = 13;
            this.cbS14SideSteppingSkills.Text = "S14 - Deft Touch Skills";
            this.toolTip1.SetToolTip(this.cbS14SideSteppingSkills, "S14 - Deft Touch Skills\r\nImproves technique and precision when executing the Sideway Scissor and Sideway Step-over.");
            this.cbS14SideSteppingSkills.UseVisualStyleBackColor = true;
            // 
            // cbS13StepOnSkills
            // 
            this.cbS13StepOnSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS13StepOnSkills.AutoSize = true;
            this.cbS13StepOnSkills.Location = new System.Drawing.Point(17, 269);
            this.cbS13StepOnSkills.Name = "cbS13StepOnSkills";
            this.cbS13StepOnSkills.Size = new System.Drawing.Size(120, 17);
            this.cbS13StepOnSkills.TabIndex = 12;
            this.cbS13StepOnSkills.Text = "S13 - Step On Skills";
            this.toolTip1.SetToolTip(this.cbS13StepOnSkills, "S13 - Step On Skills\r\nImproves technique and precision when executing the L Feint, Drag Back Turn, Drag Back, Backheel Feint or when taking touches with the sole of your foot.");
            this.cbS13StepOnSkills.UseVisualStyleBackColor = true;
            // 
            // cbS11FlickingSkills
            // 
            this.cbS11FlickingSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS11FlickingSkills.AutoSize = true;
            this.cbS11FlickingSkills.Location = new System.Drawing.Point(17, 235);
            this.cbS11FlickingSkills.Name = "cbS11FlickingSkills";
            this.cbS11FlickingSkills.Size = new System.Drawing.Size(117, 17);
            this.cbS11FlickingSkills.TabIndex = 10;
            this.cbS11FlickingSkills.Text = "S11 - Flicking Skills";
            this.toolTip1.SetToolTip(this.cbS11FlickingSkills, resources.GetString("cbS11FlickingSkills.ToolTip"));
            this.cbS11FlickingSkills.UseVisualStyleBackColor = true;
            // 
            // cbS01OneTouchPlay
            // 
            this.cbS01OneTouchPlay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS01OneTouchPlay.AutoSize = true;
            this.cbS01OneTouchPlay.Location = new System.Drawing.Point(17, 65);
            this.cbS01OneTouchPlay.Name = "cbS01OneTouchPlay";
            this.cbS01OneTouchPlay.Size = new System.Drawing.Size(116, 17);
            this.cbS01OneTouchPlay.TabIndex = 0;
            this.cbS01OneTouchPlay.Text = "S01 - 1-touch Play ";
            this.toolTip1.SetToolTip(this.cbS01OneTouchPlay, "S01 - 1-touch play\r\nImproves the player's first touch when passing and shooting.");
            this.cbS01OneTouchPlay.UseVisualStyleBackColor = true;
            // 
            // cbS02Outside
            // 
            this.cbS02Outside.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS02Outside.AutoSize = true;
            this.cbS02Outside.Location = new System.Drawing.Point(17, 82);
            this.cbS02Outside.Name = "cbS02Outside";
            this.cbS02Outside.Size = new System.Drawing.Size(121, 17);
            this.cbS02Outside.TabIndex = 1;
            this.cbS02Outside.Text = "S02 - Outside Curve";
            this.toolTip1.SetToolTip(this.cbS02Outside, "S02 - Outside Curve\r\nImproves touch when using the outside of the foot.");
            this.cbS02Outside.UseVisualStyleBackColor = true;
            // 
            // cbS03LongThrow
            // 
            this.cbS03LongThrow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS03LongThrow.AutoSize = true;
            this.cbS03LongThrow.Location = new System.Drawing.Point(17, 99);
            this.cbS03LongThrow.Name = "cbS03LongThrow";
            this.cbS03LongThrow.Size = new System.Drawing.Size(111, 17);
            this.cbS03LongThrow.TabIndex = 2;
            this.cbS03LongThrow.Text = "S03 - Long Throw";
            this.toolTip1.SetToolTip(this.cbS03LongThrow, "S03 - Long throw\r\nImproves the range on long throws.");
            this.cbS03LongThrow.UseVisualStyleBackColor = true;
            // 
            // cbS05QuickCruyffTurn
            // 
            this.cbS05QuickCruyffTurn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS05QuickCruyffTurn.AutoSize = true;
            this.cbS05QuickCruyffTurn.Location = new System.Drawing.Point(17, 133);
            this.cbS05QuickCruyffTurn.Name = "cbS05QuickCruyffTurn";
            this.cbS05QuickCruyffTurn.Size = new System.Drawing.Size(133, 17);
            this.cbS05QuickCruyffTurn.TabIndex = 4;
            this.cbS05QuickCruyffTurn.Text = "S05 - Speed Merchant";
            this.toolTip1.SetToolTip(this.cbS05QuickCruyffTurn, "S05 - Speed Merchant\r\nEnables Special High Speed Turns.");
            this.cbS05QuickCruyffTurn.UseVisualStyleBackColor = true;
            // 
            // cbS07ShoulderFeintSkills
            // 
            this.cbS07ShoulderFeintSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS07ShoulderFeintSkills.AutoSize = true;
            this.cbS07ShoulderFeintSkills.Location = new System.Drawing.Point(17, 167);
            this.cbS07ShoulderFeintSkills.Name = "cbS07ShoulderFeintSkills";
            this.cbS07ShoulderFeintSkills.Size = new System.Drawing.Size(149, 17);
            this.cbS07ShoulderFeintSkills.TabIndex = 6;
            this.cbS07ShoulderFeintSkills.Text = "S07 - Shoulder Feint Skills";
            this.toolTip1.SetToolTip(this.cbS07ShoulderFeintSkills, "S07 – Shoulder Feint Skills\r\nImproves technique and precision when executing the Matthews Feint and the Upper Body Feint.");
            this.cbS07ShoulderFeintSkills.UseVisualStyleBackColor = true;
            // 
            // cbS09RouletteSkills
            // 
            this.cbS09RouletteSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS09RouletteSkills.AutoSize = true;
            this.cbS09RouletteSkills.Location = new System.Drawing.Point(17, 201);
            this.cbS09RouletteSkills.Name = "cbS09RouletteSkills";
            this.cbS09RouletteSkills.Size = new System.Drawing.Size(121, 17);
            this.cbS09RouletteSkills.TabIndex = 8;
            this.cbS09RouletteSkills.Text = "S09 - Roulette Skills";
            this.toolTip1.SetToolTip(this.cbS09RouletteSkills, "S09 - Roulette Skills\r\nImproves technique and precision when executing the Marseille Roulette or the One-footed Roulette.");
            this.cbS09RouletteSkills.UseVisualStyleBackColor = true;
            // 
            // cbS10ElasticoFlipFlap
            // 
            this.cbS10ElasticoFlipFlap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS10ElasticoFlipFlap.AutoSize = true;
            this.cbS10ElasticoFlipFlap.Location = new System.Drawing.Point(17, 218);
            this.cbS10ElasticoFlipFlap.Name = "cbS10ElasticoFlipFlap";
            this.cbS10ElasticoFlipFlap.Size = new System.Drawing.Size(120, 17);
            this.cbS10ElasticoFlipFlap.TabIndex = 9;
            this.cbS10ElasticoFlipFlap.Text = "S10 - Flip Flap Skills";
            this.toolTip1.SetToolTip(this.cbS10ElasticoFlipFlap, "S10 - Flip Flap Skills\r\nImproves technique and precision when executing the Flip Flap or Reverse Flip Flap.");
            this.cbS10ElasticoFlipFlap.UseVisualStyleBackColor = true;
            // 
            // cbS08TurningSkills
            // 
            this.cbS08TurningSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS08TurningSkills.AutoSize = true;
            this.cbS08TurningSkills.Location = new System.Drawing.Point(17, 184);
            this.cbS08TurningSkills.Name = "cbS08TurningSkills";
            this.cbS08TurningSkills.Size = new System.Drawing.Size(117, 17);
            this.cbS08TurningSkills.TabIndex = 7;
            this.cbS08TurningSkills.Text = "S08 - Turning Skills";
            this.toolTip1.SetToolTip(this.cbS08TurningSkills, resources.GetString("cbS08TurningSkills.ToolTip"));
            this.cbS08TurningSkills.UseVisualStyleBackColor = true;
            // 
            // cbS12ScissorSkills
            // 
            this.cbS12ScissorSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS12ScissorSkills.AutoSize = true;
            this.cbS12ScissorSkills.Location = new System.Drawing.Point(17, 252);
            this.cbS12ScissorSkills.Name = "cbS12ScissorSkills";
            this.cbS12ScissorSkills.Size = new System.Drawing.Size(120, 17);
            this.cbS12ScissorSkills.TabIndex = 11;
            this.cbS12ScissorSkills.Text = "S12 - Scissors Skills";
            this.toolTip1.SetToolTip(this.cbS12ScissorSkills, "S12 - Scissors Skills\r\nImproves technique and precision when executing Step Over Technique including Step Over Dummy and Reverse Step Over Dummy.");
            this.cbS12ScissorSkills.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 9000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info:";
            // 
            // SpecialSkillsCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_SpecialSkillsS);
            this.Name = "SpecialSkillsCards";
            this.Size = new System.Drawing.Size(170, 567);
            this.groupBox_SpecialSkillsS.ResumeLayout(false);
            this.groupBox_SpecialSkillsS.PerformLayout();
            this.contextMenuStripKarty.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
