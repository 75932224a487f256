using System.ComponentModel;
using System.Windows.Forms;

namespace editor.Controls
{
    public class SpecialSkillsCards : UserControl
    {
        #region Variables

        private IContainer components;
        private GroupBox groupBox_SpecialSkillsCards;
        public CheckBox cbS06LongRangeDrive;
        public CheckBox cbS04SuperSub;
        public CheckBox cbS14SideSteppingSkills;
        public CheckBox cbS13StepOnSkills;
        public CheckBox cbS11FlickingSkills;
        public CheckBox cbS01OneTouchPlay;
        public CheckBox cbS02Outside;
        public CheckBox cbS03LongThrow;
        public CheckBox cbS05QuickCruyffTurn;
        public CheckBox cbS07ShoulderFeintSkills;
        public CheckBox cbS09RouletteSkills;
        public CheckBox cbS10ElasticoFlipFlap;
        public CheckBox cbS08TurningSkills;
        public CheckBox cbS12ScissorSkills;
        private ContextMenuStrip contextMenuStrip_SkillsCards;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem invertSelectionToolStripMenuItem;
        private ToolStripMenuItem removeAllToolStripMenuItem;
        private ToolTip toolTip1;

        #endregion

        public SpecialSkillsCards()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SpecialSkillsCards));
            this.groupBox_SpecialSkillsCards = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip_SkillsCards = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.groupBox_SpecialSkillsCards.SuspendLayout();
            this.contextMenuStrip_SkillsCards.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SpecialSkillsCards
            // 
            this.groupBox_SpecialSkillsCards.ContextMenuStrip = this.contextMenuStrip_SkillsCards;
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS06LongRangeDrive);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS04SuperSub);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS14SideSteppingSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS13StepOnSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS11FlickingSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS01OneTouchPlay);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS02Outside);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS03LongThrow);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS05QuickCruyffTurn);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS07ShoulderFeintSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS09RouletteSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS10ElasticoFlipFlap);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS08TurningSkills);
            this.groupBox_SpecialSkillsCards.Controls.Add(this.cbS12ScissorSkills);
            this.groupBox_SpecialSkillsCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_SpecialSkillsCards.Location = new System.Drawing.Point(0, 0);
            this.groupBox_SpecialSkillsCards.Name = "groupBox_SpecialSkillsS";
            this.groupBox_SpecialSkillsCards.Size = new System.Drawing.Size(170, 419);
            this.groupBox_SpecialSkillsCards.TabIndex = 0;
            this.groupBox_SpecialSkillsCards.TabStop = false;
            this.groupBox_SpecialSkillsCards.Text = "Special Skills Cards";
            // 
            // contextMenuStrip_SkillsCards
            // 
            this.contextMenuStrip_SkillsCards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.invertSelectionToolStripMenuItem,
            this.removeAllToolStripMenuItem});
            this.contextMenuStrip_SkillsCards.Name = "contextMenuStripKarty";
            this.contextMenuStrip_SkillsCards.Size = new System.Drawing.Size(155, 92);
            this.contextMenuStrip_SkillsCards.Tag = "";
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
            // cbS06LongRangeDrive
            // 
            this.cbS06LongRangeDrive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS06LongRangeDrive.AutoSize = true;
            this.cbS06LongRangeDrive.Location = new System.Drawing.Point(17, 181);
            this.cbS06LongRangeDrive.Name = "cbS06LongRangeDrive";
            this.cbS06LongRangeDrive.Size = new System.Drawing.Size(141, 17);
            this.cbS06LongRangeDrive.TabIndex = 5;
            this.cbS06LongRangeDrive.Text = "S06 - Long Range Drive";
            this.toolTip1.SetToolTip(this.cbS06LongRangeDrive, "S06 - Long Range Drive\r\nA player who can hit some wicked dipping shots from far out" +
                    ". A real nightmare for goalkeepers.");
            this.cbS06LongRangeDrive.UseVisualStyleBackColor = true;
            // 
            // cbS04SuperSub
            // 
            this.cbS04SuperSub.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS04SuperSub.AutoSize = true;
            this.cbS04SuperSub.Location = new System.Drawing.Point(17, 147);
            this.cbS04SuperSub.Name = "cbS04SuperSub";
            this.cbS04SuperSub.Size = new System.Drawing.Size(104, 17);
            this.cbS04SuperSub.TabIndex = 3;
            this.cbS04SuperSub.Text = "S04 - Super-Sub";
            this.toolTip1.SetToolTip(this.cbS04SuperSub, "S04 - Super-Sub\r\nImproves player\'s abilities when introduced late in the game.");
            this.cbS04SuperSub.UseVisualStyleBackColor = true;
            // 
            // cbS14SideSteppingSkills
            // 
            this.cbS14SideSteppingSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS14SideSteppingSkills.AutoSize = true;
            this.cbS14SideSteppingSkills.Location = new System.Drawing.Point(17, 317);
            this.cbS14SideSteppingSkills.Name = "cbS14SideSteppingSkills";
            this.cbS14SideSteppingSkills.Size = new System.Drawing.Size(147, 17);
            this.cbS14SideSteppingSkills.TabIndex = 13;
            this.cbS14SideSteppingSkills.Text = "S14 - Side Stepping Skills";
            this.toolTip1.SetToolTip(this.cbS14SideSteppingSkills, "S14 - Side Stepping Skills\r\nImproves technique and precision when executing the Si" +
                    "deway Dribble, Sideway Scissor and Sideway Step Over.");
            this.cbS14SideSteppingSkills.UseVisualStyleBackColor = true;
            // 
            // cbS13StepOnSkills
            // 
            this.cbS13StepOnSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS13StepOnSkills.AutoSize = true;
            this.cbS13StepOnSkills.Location = new System.Drawing.Point(17, 300);
            this.cbS13StepOnSkills.Name = "cbS13StepOnSkills";
            this.cbS13StepOnSkills.Size = new System.Drawing.Size(120, 17);
            this.cbS13StepOnSkills.TabIndex = 12;
            this.cbS13StepOnSkills.Text = "S13 - Step On Skills";
            this.toolTip1.SetToolTip(this.cbS13StepOnSkills, "S13 - Step On Skills\r\nImproves technique and precision when executing the L Feint" +
                    ", Drag Back Turn, Drag Back, Backheel Feint or when taking touches with the sole" +
                    " of your foot.");
            this.cbS13StepOnSkills.UseVisualStyleBackColor = true;
            // 
            // cbS11FlickingSkills
            // 
            this.cbS11FlickingSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS11FlickingSkills.AutoSize = true;
            this.cbS11FlickingSkills.Location = new System.Drawing.Point(17, 266);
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
            this.cbS01OneTouchPlay.Location = new System.Drawing.Point(17, 96);
            this.cbS01OneTouchPlay.Name = "cbS01OneTouchPlay";
            this.cbS01OneTouchPlay.Size = new System.Drawing.Size(116, 17);
            this.cbS01OneTouchPlay.TabIndex = 0;
            this.cbS01OneTouchPlay.Text = "S01 - 1-touch Play ";
            this.toolTip1.SetToolTip(this.cbS01OneTouchPlay, "S01 - 1-touch play\r\nImproves the player\'s first touch when passing and shooting.");
            this.cbS01OneTouchPlay.UseVisualStyleBackColor = true;
            // 
            // cbS02Outside
            // 
            this.cbS02Outside.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS02Outside.AutoSize = true;
            this.cbS02Outside.Location = new System.Drawing.Point(17, 113);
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
            this.cbS03LongThrow.Location = new System.Drawing.Point(17, 130);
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
            this.cbS05QuickCruyffTurn.Location = new System.Drawing.Point(17, 164);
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
            this.cbS07ShoulderFeintSkills.Location = new System.Drawing.Point(17, 198);
            this.cbS07ShoulderFeintSkills.Name = "cbS07ShoulderFeintSkills";
            this.cbS07ShoulderFeintSkills.Size = new System.Drawing.Size(149, 17);
            this.cbS07ShoulderFeintSkills.TabIndex = 6;
            this.cbS07ShoulderFeintSkills.Text = "S07 - Shoulder Feint Skills";
            this.toolTip1.SetToolTip(this.cbS07ShoulderFeintSkills, "S07 – Shoulder Feint Skills\r\nImproves technique and precision when executing the " +
                    "Matthews Feint and the Upper Body Feint.");
            this.cbS07ShoulderFeintSkills.UseVisualStyleBackColor = true;
            // 
            // cbS09RouletteSkills
            // 
            this.cbS09RouletteSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS09RouletteSkills.AutoSize = true;
            this.cbS09RouletteSkills.Location = new System.Drawing.Point(17, 232);
            this.cbS09RouletteSkills.Name = "cbS09RouletteSkills";
            this.cbS09RouletteSkills.Size = new System.Drawing.Size(121, 17);
            this.cbS09RouletteSkills.TabIndex = 8;
            this.cbS09RouletteSkills.Text = "S09 - Roulette Skills";
            this.toolTip1.SetToolTip(this.cbS09RouletteSkills, "S09 - Roulette Skills\r\nImproves technique and precision when executing the Marsei" +
                    "lle Roulette or the One-footed Roulette.");
            this.cbS09RouletteSkills.UseVisualStyleBackColor = true;
            // 
            // cbS10ElasticoFlipFlap
            // 
            this.cbS10ElasticoFlipFlap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS10ElasticoFlipFlap.AutoSize = true;
            this.cbS10ElasticoFlipFlap.Location = new System.Drawing.Point(17, 249);
            this.cbS10ElasticoFlipFlap.Name = "cbS10ElasticoFlipFlap";
            this.cbS10ElasticoFlipFlap.Size = new System.Drawing.Size(120, 17);
            this.cbS10ElasticoFlipFlap.TabIndex = 9;
            this.cbS10ElasticoFlipFlap.Text = "S10 - Flip Flap Skills";
            this.toolTip1.SetToolTip(this.cbS10ElasticoFlipFlap, "S10 - Flip Flap Skills\r\nImproves technique and precision when executing the Flip " +
                    "Flap or Reverse Flip Flap.");
            this.cbS10ElasticoFlipFlap.UseVisualStyleBackColor = true;
            // 
            // cbS08TurningSkills
            // 
            this.cbS08TurningSkills.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbS08TurningSkills.AutoSize = true;
            this.cbS08TurningSkills.Location = new System.Drawing.Point(17, 215);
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
            this.cbS12ScissorSkills.Location = new System.Drawing.Point(17, 283);
            this.cbS12ScissorSkills.Name = "cbS12ScissorSkills";
            this.cbS12ScissorSkills.Size = new System.Drawing.Size(120, 17);
            this.cbS12ScissorSkills.TabIndex = 11;
            this.cbS12ScissorSkills.Text = "S12 - Scissors Skills";
            this.toolTip1.SetToolTip(this.cbS12ScissorSkills, "S12 - Scissors Skills\r\nImproves technique and precision when executing Step Over " +
                    "Technique including Step Over Dummy and Reverse Step Over Dummy.");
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
            this.Controls.Add(this.groupBox_SpecialSkillsCards);
            this.Name = "SpecialSkillsCards";
            this.Size = new System.Drawing.Size(170, 419);
            this.groupBox_SpecialSkillsCards.ResumeLayout(false);
            this.groupBox_SpecialSkillsCards.PerformLayout();
            this.contextMenuStrip_SkillsCards.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Return number of selected skills card.
        /// </summary>
        public int PocetVybranychKaret
        {
            get
            {
                int pocet = 0;
                foreach (Control c in groupBox_SpecialSkillsCards.Controls)
                {
                    if (c is CheckBox)
                        if (((CheckBox)c).Checked)
                            pocet++;
                }
                return pocet;
            }
        }

        /// <summary>
        ///  Select skills card based on the parameter (comes from the context menu).
        /// </summary>
        public void ChangeStateOfAllCards(bool? operace)
        {
            zmenCheckboxy(groupBox_SpecialSkillsCards, operace);
        }

        /// <summary>
        /// Read skills cards for the selected player and sets values on the tab.
        /// </summary>
        public void SetCards(PlayerPES player)
        {
            cbS01OneTouchPlay.Checked = player.S01_OneTouchPlay;
            cbS02Outside.Checked = player.S02_OutsideCurve;
            cbS03LongThrow.Checked = player.S03_LongThrow;
            cbS04SuperSub.Checked = player.S04_Super_Sub;
            cbS05QuickCruyffTurn.Checked = player.S05_SpeedMerchant;
            cbS06LongRangeDrive.Checked = player.S06_LongRangeDrive;
            cbS07ShoulderFeintSkills.Checked = player.S07_ShoulderFeintSkills;
            cbS08TurningSkills.Checked = player.S08_TurningSkills;
            cbS09RouletteSkills.Checked = player.S09_RouletteSkills;
            cbS10ElasticoFlipFlap.Checked = player.S10_FlipFlapSkills;
            cbS11FlickingSkills.Checked = player.S11_FlickingSkills;
            cbS12ScissorSkills.Checked = player.S12_ScissorsSkills;
            cbS13StepOnSkills.Checked = player.S13_StepOnSkills;
            cbS14SideSteppingSkills.Checked = player.S14_SideSteppingSkills;
        }

        /// <summary>
        /// Returns values of selected skills cards.
        /// </summary>
        public void GetCards(ref PlayerPES player)
        {
            player.S01_OneTouchPlay = cbS01OneTouchPlay.Checked;
            player.S02_OutsideCurve = cbS02Outside.Checked;
            player.S03_LongThrow = cbS03LongThrow.Checked;
            player.S04_Super_Sub = cbS04SuperSub.Checked;
            player.S05_SpeedMerchant = cbS05QuickCruyffTurn.Checked;
            player.S06_LongRangeDrive = cbS06LongRangeDrive.Checked;
            player.S07_ShoulderFeintSkills = cbS07ShoulderFeintSkills.Checked;
            player.S08_TurningSkills = cbS08TurningSkills.Checked;
            player.S09_RouletteSkills = cbS09RouletteSkills.Checked;
            player.S10_FlipFlapSkills = cbS10ElasticoFlipFlap.Checked;
            player.S11_FlickingSkills = cbS11FlickingSkills.Checked;
            player.S12_ScissorsSkills = cbS12ScissorSkills.Checked;
            player.S13_StepOnSkills = cbS13StepOnSkills.Checked;
            player.S14_SideSteppingSkills = cbS14SideSteppingSkills.Checked;
        }

        /// <summary>
        /// Check and select skills card.
        /// </summary>
        public void CheckAndSelectCard(string line)
        {
            line = line.ToLower();
            for (int i = 0; i <= 20; i++)
                if (line.StartsWith(string.Format("S{0}", i.ToString("00")).ToLower()))
                    foreach (Control ctrl in groupBox_SpecialSkillsCards.Controls)
                        if (ctrl is CheckBox)
                            if (((CheckBox) ctrl).Text.StartsWith(string.Format("S{0}", i.ToString("00"))))
                                ((CheckBox) ctrl).Checked = true;
        }

        /// <summary>
        /// Export skills card into HTML.
        /// </summary>
        public string ExportCardsInHTML()
        {
            var result = new System.Text.StringBuilder();
            //Export skill cards.
            foreach (Control ctrl in groupBox_SpecialSkillsCards.Controls)
                if (ctrl is CheckBox)
                {
                    var cb = (CheckBox) ctrl;
                    if (cb.Checked)
                        result.AppendLine("[color=green]S[/color]" + cb.Text.Substring(1));
                }
            return result.ToString();
        }

        /// <summary>
        /// Change state of all special skills card (select/deselect).
        /// </summary>
        /// <param name="operace"> Operation to perfom(toggle/select/deselect)</param>
        public static void zmenCheckboxy(GroupBox box, bool? operace)
        {
            foreach (Control ctrl in box.Controls)
                if (ctrl is CheckBox)
                    if (!operace.HasValue)
                        ((CheckBox) ctrl).Checked = !((CheckBox) ctrl).Checked;
                    else
                        ((CheckBox) ctrl).Checked = operace.Value;
        }

        #region Events

        private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsCards, true);
        }

        private void invertSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsCards, null);
        }

        private void removeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsCards, false);
        }

        #endregion

        private class SkillLimits
        {
            public const int MaxCardIndex = 20;
        }
    }
}
