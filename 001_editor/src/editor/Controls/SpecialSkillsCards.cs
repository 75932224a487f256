/*
 * Shows 26 special-skill checkboxes in one group box and moves their states to and from a player.
 * SetCards copies the player's S01–S26 flags into the boxes, and GetCards writes them back using
 * the same one-box-per-flag pairing. Select all, invert, clear and ChangeStateOfAllCards all go
 * through zmenCheckboxy. The counting, text-import and export members walk the group box's
 * children instead of naming fields. CheckAndSelectCard finds a box by its label's "Sxx" prefix,
 * so every label must keep that start.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using editor.Data;

namespace editor.Controls
{
    public partial class SpecialSkillsCards : LorroRoorControlBase
    {
        /// <summary>
        /// Only CheckBox children of the group box are counted, so the value ranges from 0 to 26.
        /// </summary>
        public int PocetVybranychKaret
        {
            get {
                int pocetVybranychKaret = 0;
                foreach (Control ctrl in this.groupBox_SpecialSkillsS.Controls)
                    if (ctrl is CheckBox)
                        if (((CheckBox)ctrl).Checked)
                            pocetVybranychKaret++;

                return pocetVybranychKaret;
            }
        }

        public SpecialSkillsCards()
        {
            // The checkbox fields stay null until this call creates them, so every other member
            // depends on it having run.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the state of all cards
        /// </summary>
        /// <param name="operace">true - all checked, false - all unchecked, Null - checked become unchecked, unchecked become checked</param>
        public void ChangeStateOfAllCards(bool? operace)
        {
            // Uses the same static helper as the context-menu items, so the menu and code callers
            // behave identically.
            zmenCheckboxy(this.groupBox_SpecialSkillsS, operace);
        }

        public void SetCards(PlayerPES player)
        {
            // Field names don't all match flag names: cbS05QuickCruyffTurn carries
            // S05_SpeedMerchant and cbS10ElasticoFlipFlap carries S10_FlipFlapSkills. The
            // assignments below are the real pairing, and GetCards must mirror them. All 26 boxes
            // are set, so no state from the previous player survives.
            this.cbS01OneTouchPlay.Checked = player.S01_OneTouchPlay;
            this.cbS02Outside.Checked = player.S02_OutsideCurve;
            this.cbS03LongThrow.Checked = player.S03_LongThrow;
            this.cbS04SuperSub.Checked = player.S04_Super_Sub;
            this.cbS05QuickCruyffTurn.Checked = player.S05_SpeedMerchant;
            this.cbS06LongRangeDrive.Checked = player.S06_LongRangeDrive;
            this.cbS07ShoulderFeintSkills.Checked = player.S07_ShoulderFeintSkills;
            this.cbS08TurningSkills.Checked = player.S08_TurningSkills;
            this.cbS09RouletteSkills.Checked = player.S09_RouletteSkills;
            this.cbS10ElasticoFlipFlap.Checked = player.S10_FlipFlapSkills;
            this.cbS11FlickingSkills.Checked = player.S11_FlickingSkills;
            this.cbS12ScissorSkills.Checked = player.S12_ScissorsSkills;
            this.cbS13StepOnSkills.Checked = player.S13_StepOnSkills;
            this.cbS14SideSteppingSkills.Checked = player.S14_SideSteppingSkills;
            
            this.checkBoxS15.Checked = player.S15_KnuckleShot;
            this.checkBoxS16.Checked = player.S16_JumpingVolley;
            this.checkBoxS17.Checked = player.S17_ScissorKick;
            this.checkBoxS18.Checked = player.S18_HeelFlick;
            this.checkBoxS19.Checked = player.S19_WeightedPass;
            this.checkBoxS20.Checked = player.S20_DoubleTouch;
            this.checkBoxS21.Checked = player.S21_RunAround;
            this.checkBoxS22.Checked = player.S22_Sombrero;
            this.checkBoxS23.Checked = player.S23_180Drag;
            this.checkBoxS24.Checked = player.S24_LungingTackle;
            this.checkBoxS25.Checked = player.S25_DivingHeader;
            this.checkBoxS26.Checked = player.S26_GKLongThrow;
        }

        public void GetCards(ref PlayerPES player)
        {
            // This is the inverse of SetCards and uses the same pairing. Every flag is
            // overwritten, so unchecked boxes clear the player's existing cards.
            player.S01_OneTouchPlay = this.cbS01OneTouchPlay.Checked;
            player.S02_OutsideCurve = this.cbS02Outside.Checked;
            player.S03_LongThrow = this.cbS03LongThrow.Checked;
            player.S04_Super_Sub = this.cbS04SuperSub.Checked;
            player.S05_SpeedMerchant = this.cbS05QuickCruyffTurn.Checked;
            player.S06_LongRangeDrive = this.cbS06LongRangeDrive.Checked;
            player.S07_ShoulderFeintSkills = this.cbS07ShoulderFeintSkills.Checked;
            player.S08_TurningSkills = this.cbS08TurningSkills.Checked;
            player.S09_RouletteSkills = this.cbS09RouletteSkills.Checked;
            player.S10_FlipFlapSkills = this.cbS10ElasticoFlipFlap.Checked;
            player.S11_FlickingSkills = this.cbS11FlickingSkills.Checked;
            player.S12_ScissorsSkills = this.cbS12ScissorSkills.Checked;
            player.S13_StepOnSkills = this.cbS13StepOnSkills.Checked;
            player.S14_SideSteppingSkills = this.cbS14SideSteppingSkills.Checked;

            player.S15_KnuckleShot = this.checkBoxS15.Checked;
            player.S16_JumpingVolley = this.checkBoxS16.Checked;
            player.S17_ScissorKick = this.checkBoxS17.Checked;
            player.S18_HeelFlick = this.checkBoxS18.Checked;
            player.S19_WeightedPass = this.checkBoxS19.Checked;
            player.S20_DoubleTouch = this.checkBoxS20.Checked;
            player.S21_RunAround = this.checkBoxS21.Checked;
            player.S22_Sombrero = this.checkBoxS22.Checked;
            player.S23_180Drag = this.checkBoxS23.Checked;
            player.S24_LungingTackle = this.checkBoxS24.Checked;
            player.S25_DivingHeader = this.checkBoxS25.Checked;
            player.S26_GKLongThrow = this.checkBoxS26.Checked;
        }

        public void CheckAndSelectCard(string line, editor.Data.Edition rocnik)
        {
            // Lowercasing makes the line match case-insensitively. Labels are still compared in
            // their original case against an uppercase "S" prefix.
            line = line.ToLower();
            switch (rocnik)
            {
                case Data.Edition.PES2011:
                    // Only PES2011 lines containing " - " are used. The translated text re-enters
                    // as PES2012, so it takes the prefix branch; any other PES2011 line changes
                    // nothing.
                    if (line.Contains(" - "))
                    CheckAndSelectCard(new EditorDataBase.CardLineConverter().TranslateCardText(line), Data.Edition.PES2012);
                    break;
                case Data.Edition.PES2012:
                case Data.Edition.PES2013:
                default:
                    // For example, the line "S07 – Shoulder Feint Skills" becomes "s07 …" and
                    // matches when i is 7. That ticks the box labelled "S07 - …". When i is 0, the
                    // prefix "s00" matches no label.
                    for (int i = 0; i <= 26; i++)
                        if (line.StartsWith(string.Format("S{0}", i.ToString("00")).ToLower()))
                        {
                            // A match only ever ticks a box and never unticks one. Cards selected
                            // earlier stay selected.
                            foreach (Control ctrl in this.groupBox_SpecialSkillsS.Controls)
                                if (ctrl is CheckBox)
                                    if (((CheckBox)ctrl).Text.StartsWith(string.Format("S{0}", i.ToString("00"))))
                                        ((CheckBox)ctrl).Checked = true;
                        }
                    break;
            }
        }

        public string ExportCardsInHTML()
        {
            // Each checked box becomes one line: "S06 - Long Range Drive" is exported as
            // "[color=green]S[/color]06 - Long Range Drive". The result is an empty string when
            // nothing is ticked.
            StringBuilder escape = new StringBuilder();
            // Lines come out in the group box's Controls order, which starts S24, S23, S25. They
            // are not in numeric order.
            foreach (Control ctrl in this.groupBox_SpecialSkillsS.Controls)
                if (ctrl is CheckBox)
                    if (((CheckBox)ctrl).Checked)
                        escape.AppendLine(@"[color=green]S[/color]" + ctrl.Text.Substring(1));

            return escape.ToString();
        }


        // *** Flow rekcii ***
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zmenCheckboxy(this.groupBox_SpecialSkillsS, true);
        }

        /// <summary>
        /// Zaškrtne, odškrtne nebo prohodí všechny karty.
        /// </summary>
        /// <param name="box">Zpravidla groupbox se šablonami.</param>
        /// <param name="operace">true - zaškrtne vše - false - odškrtne vše - null - prohoď</param>
        public static void zmenCheckboxy(GroupBox box, bool? operace)
        {
            // Only direct children of the box are visited. A null value flips each box on its own,
            // while true or false sets every box to that value.
            foreach (Control obj in (System.Collections.ICollection)box.Controls)
                if (obj is CheckBox)
                    if (operace == null)
                        ((CheckBox)obj).Checked = !((CheckBox)obj).Checked;
                    else
                        ((CheckBox)obj).Checked = (bool)operace;
        }

        private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing null flips each box, so ticked cards become unticked and the rest become
            // ticked.
            zmenCheckboxy(this.groupBox_SpecialSkillsS, null);
        }

        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zmenCheckboxy(this.groupBox_SpecialSkillsS, false);
        }

        /// <summary>
        /// Holds 26, the highest card number, which is the same bound that CheckAndSelectCard's
        /// loop writes as a literal.
        /// </summary>
        private class CardLimits
        {
            public const int MaxCardNumber = 26;
        }
    }
}
