/*
 * Shows one PlayerPES record on a fixed panel layout: numeric stats, lit position and mentality
 * badges, a list of special abilities, face and hair slots, body data, price and kit style.
 * SetData fills every text label first and then colours the stat labels by reading those texts
 * back, so those two steps must stay in that order. ResetData puts the labels back to their
 * placeholder dashes through CleanPlayerData, but only when a player is currently shown. Both
 * public methods raise their event after the labels are updated, so handlers read the final state.
 * Stat colouring follows Nastaveni._CFG_coloredInfo in SetData, while CleanPlayerData reads the
 * "coloredInfo" app setting directly.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using editor.Data;
using System.Configuration;

namespace editor.Controls
{
    public partial class PESPlayerInfo : UserControl
    {
        /// <summary>
        /// Raised at the end of every ResetData call, after the labels have been cleared; with no
        /// subscribers the raise is skipped.
        /// </summary>
        public event EventHandler OnResetData;
        /// <summary>
        /// Raised at the end of every SetData call, even when the hidden info checkbox is unchecked
        /// and no label was changed.
        /// </summary>
        public event EventHandler OnSetData;

        public PESPlayerInfo()
        {
            // Builds the whole layout; every label this class writes to exists only after this
            // call.
            InitializeComponent();
        }

        /// <summary>
        /// Copies one player into the labels. The player must not be null, because its members are
        /// read with no check. Nothing is cached, so each call fully repaints from the given
        /// player.
        /// </summary>
        public void SetData(PlayerPES val_pl)
        {
            // The checkbox starts checked and hidden, so this branch runs unless other code
            // unchecks it; when it is unchecked, only the event below fires.
            if (checkBox_Transfery_showDATA.Checked)
            {
                // Each stat label receives the raw number as text. Some labels are paired with
                // properties under different names, such as Agility with Condition and Agression
                // with WeakFootAccuracy, which matches the captions set in the layout.
                label_Transfery_playerID.Text = Convert.ToString(val_pl.Id);
                label_Transfery_AccelerationNR.Text = Convert.ToString(val_pl.ExplosivePower);
                label_Transfery_AgilityNR.Text = Convert.ToString(val_pl.Condition);
                label_Transfery_AgressionNR.Text = Convert.ToString(val_pl.WeakFootAccuracy);
                label_Transfery_AttackNR.Text = Convert.ToString(val_pl.Attack);
                label_Transfery_BalanceNR.Text = Convert.ToString(val_pl.BodyBalance);
                label_Transfery_CurvingNR.Text = Convert.ToString(val_pl.Swerve);
                label_Transfery_DefenceNR.Text = Convert.ToString(val_pl.Defence);
                label_Transfery_DribleAccNR.Text = Convert.ToString(val_pl.DribbleAccuracy);
                label_Transfery_DribleSpdNR.Text = Convert.ToString(val_pl.DribbleSpeed);
                label_Transfery_FKAccNR.Text = Convert.ToString(val_pl.PlaceKicking);
                label_Transfery_GKSkillNR.Text = Convert.ToString(val_pl.GoalKeepingSkill);
                label_Transfery_HeadingNR.Text = Convert.ToString(val_pl.HeaderAccuracy);
                label_Transfery_JumpNR.Text = Convert.ToString(val_pl.Jump);
                label_Transfery_LongPassAccNR.Text = Convert.ToString(val_pl.LongPassAccuracy);
                label_Transfery_LongPassSpdNR.Text = Convert.ToString(val_pl.LongPassSpeed);
                label_Transfery_MentalityNR.Text = Convert.ToString(val_pl.Tenacity);                
                label_Transfery_ResponseNR.Text = Convert.ToString(val_pl.Responsiveness);                
                label_Transfery_ShortPassAccNR.Text = Convert.ToString(val_pl.ShortPassAccuracy);
                label_Transfery_ShortPassSpdNR.Text = Convert.ToString(val_pl.ShortPassSpeed);
                label_Transfery_ShotAccNR.Text = Convert.ToString(val_pl.ShotAccuracy);
                label_Transfery_ShotPwrNR.Text = Convert.ToString(val_pl.KickingPower);
                label_Transfery_ShotTechniqueNR.Text = Convert.ToString(val_pl.WeakFootFrequency);
                label_Transfery_SpeedNR.Text = Convert.ToString(val_pl.TopSpeed);
                label_Transfery_StaminaNR.Text = Convert.ToString(val_pl.Stamina);
                label_Transfery_TeamWorkNR.Text = Convert.ToString(val_pl.Teamwork);
                label_Transfery_TechniqueNR.Text = Convert.ToString(val_pl.BallControl);
                // StatAverage goes to the bar under the stat column and is the one value not
                // passed to the colouring below.
                label_Transfery_AverageNR.Text = Convert.ToString(val_pl.StatAverage);

                // The face panel is tinted by skin colour only in coloured mode; otherwise it
                // keeps whatever colours it already had.
                if (Nastaveni._CFG_coloredInfo)
                    int_skinColorSetForeColor(val_pl.SkinColor);

                // Must come after the stat labels are filled, because the colouring parses their
                // text as integers. With colouring on, the argument is false and each value is
                // coloured by its range; with colouring off, all of them turn white.
                Set_Filtr_Value_Transfer_ColorForeValue(!Nastaveni._CFG_coloredInfo);

                // Each position badge turns white when the player can play that role and dark grey
                // (32,32,32) otherwise, so it nearly fades into the (42,42,42) panel behind it.
                if (val_pl.AM)
                    label_Transfery_Position_AMF.ForeColor = Color.White;
                else
                    label_Transfery_Position_AMF.ForeColor = Color.FromArgb(32, 32, 32);
                if (val_pl.CB)
                    label_Transfery_Position_CB.ForeColor = Color.White;
                else
                    label_Transfery_Position_CB.ForeColor = Color.FromArgb(32,32,32);
                if (val_pl.CF)
                    label_Transfery_Position_CF.ForeColor = Color.White;
                else
                    label_Transfery_Position_CF.ForeColor = Color.FromArgb(32, 32, 32);
                if (val_pl.CMF)
                    label_Transfery_Position_CMF.ForeColor = Color.White;
                else
                    label_Transfery_Position_CMF.ForeColor = Color.FromArgb(32, 32, 32);


                if (val_pl.DMF)
                    label_Transfery_Position_DMF.ForeColor = Color.White;
                else
                    label_Transfery_Position_DMF.ForeColor = Color.FromArgb(32, 32, 32);
                if (val_pl.GK)
                    label_Transfery_Position_GK.ForeColor = Color.White;
                else
                    label_Transfery_Position_GK.ForeColor = Color.FromArgb(32, 32, 32);
                // The SB badge lights when either LB or RB is set.
                if (val_pl.LB || val_pl.RB)
                    label_Transfery_Position_SB.ForeColor = Color.White;
                else
                    label_Transfery_Position_SB.ForeColor = Color.FromArgb(32, 32, 32);
                // SMF merges the left and right midfield flags into one badge.
                if (val_pl.LMF || val_pl.RMF)
                    label_Transfery_Position_SMF.ForeColor = Color.White;
                else
                    label_Transfery_Position_SMF.ForeColor = Color.FromArgb(32,32, 32);


                if (val_pl.SS)
                    label_Transfery_Position_SS.ForeColor = Color.White;
                else
                    label_Transfery_Position_SS.ForeColor = Color.FromArgb(32, 32, 32);
                if (val_pl.SWP)
                    label_Transfery_Position_SWP.ForeColor = Color.White;
                else
                    label_Transfery_Position_SWP.ForeColor = Color.FromArgb(32, 32, 32);
                // The WB badge tests the same LB or RB flags as SB, so the two badges always light
                // together.
                if (val_pl.LB || val_pl.RB)
                    label_Transfery_Position_WB.ForeColor = Color.White;
                else
                    label_Transfery_Position_WB.ForeColor = Color.FromArgb(32, 32, 32);
                // WF lights for either the left or the right wing forward flag.
                if (val_pl.LWF || val_pl.RWF)
                    label_Transfery_Position_WF.ForeColor = Color.White;
                else
                    label_Transfery_Position_WF.ForeColor = Color.FromArgb(32, 32, 32);

                // Collects one line per ability that is set, in fixed order: skill cards S01–S14,
                // play-style cards P01–P18, then the hidden abilities.
                StringBuilder x = new StringBuilder();

                if (val_pl.S01_OneTouchPlay) { x.AppendLine("S01 1-touch Play"); }
                if (val_pl.S02_OutsideCurve) { x.AppendLine("S02 Outside Curve"); }
                if (val_pl.S03_LongThrow) { x.AppendLine("S03 Long Throw"); }
                if (val_pl.S04_Super_Sub) { x.AppendLine("S04 Super-Sub"); }
                if (val_pl.S05_SpeedMerchant) { x.AppendLine("S05 Speed Merchant"); }
                if (val_pl.S06_LongRangeDrive) { x.AppendLine("S06 Long Range Drive"); }
                if (val_pl.S07_ShoulderFeintSkills) { x.AppendLine("S07 Shoulder Feint Skills"); }
                if (val_pl.S08_TurningSkills) { x.AppendLine("S08 Turning Skills"); }
                if (val_pl.S09_RouletteSkills) { x.AppendLine("S09 Roulette Skills"); }
                if (val_pl.S10_FlipFlapSkills) { x.AppendLine("S10 Flip Flap Skills"); }
                if (val_pl.S11_FlickingSkills) { x.AppendLine("S11 Flicking Skills"); }
                if (val_pl.S12_ScissorsSkills) { x.AppendLine("S12 Scissors Skills"); }
                if (val_pl.S13_StepOnSkills) { x.AppendLine("S13 Step On Skills"); }
                if (val_pl.S14_SideSteppingSkills) { x.AppendLine("S14 Side Stepping Skills"); }

                if (val_pl.P01_ClassicNO10) { x.AppendLine("P01 Classic No.10"); }
                if (val_pl.P02_AnchorMan) { x.AppendLine("P02 Anchor Man"); }
                if (val_pl.P03_Trickster) { x.AppendLine("P03 Trickster"); }
                if (val_pl.P04_DartingRun) { x.AppendLine("P04 Darting Run"); }
                if (val_pl.P05_MazingRun) { x.AppendLine("P05 Mazing Run"); }
                if (val_pl.P06_PinpointPass) { x.AppendLine("P06 Pinpoint Pass"); }
                if (val_pl.P07_EarlyCross) { x.AppendLine("P07 Early Cross"); }
                if (val_pl.P08_BoxToBox) { x.AppendLine("P08 Box to Box"); }
                if (val_pl.P09_IncisiveRun) { x.AppendLine("P09 Incisive Run"); }
                if (val_pl.P10_LongRanger) { x.AppendLine("P10 Long Ranger"); }
                if (val_pl.P11_Enforcer) { x.AppendLine("P11 Enforcer"); }
                if (val_pl.P12_GoalPoacher) { x.AppendLine("P12 Goal Poacher"); }
                if (val_pl.P13_DummyRunner) { x.AppendLine("P13 Dummy Runner"); }
                if (val_pl.P14_FreeRoaming) { x.AppendLine("P14 Free Roaming"); }
                if (val_pl.P15_Talisman) { x.AppendLine("P15 Talisman"); }
                if (val_pl.P16_FoxInTheBox) { x.AppendLine("P16 Fox in the Box"); }
                if (val_pl.P17_OffensiveSideback) { x.AppendLine("P17 Offensive Sideback"); }
                if (val_pl.P18_TrackBack) { x.AppendLine("P18 Track Back"); }

                // The hidden abilities carry no code prefix, so only their names appear in the
                // list.
                if (val_pl.hiddenDribling) { x.AppendLine("Dribbling"); }
                if (val_pl.hiddenTacticDrible) { x.AppendLine("Tactical Dribble"); }
                if (val_pl.hiddenPositioning) { x.AppendLine("Positioning"); }
                if (val_pl.hiddenPlaymaking) { x.AppendLine("Playmaking"); }
                if (val_pl.hiddenScoring) { x.AppendLine("Scoring"); }
                if (val_pl.hiddenPostPlayer) { x.AppendLine("Post Player"); }
                if (val_pl.hiddenLines) { x.AppendLine("Lines"); }
                if (val_pl.hiddenMidleShoot) { x.AppendLine("Middle Shooting"); }
                if (val_pl.hiddenSide) { x.AppendLine("Side"); }
                if (val_pl.hiddenCentre) { x.AppendLine("Centre"); }
                if (val_pl.hiddenSpecialCurlingShot) { x.AppendLine("Curling Shot"); }

                // AppendLine ends each line with Environment.NewLine, so splitting on "\n" yields
                // one entry per ability and RemoveEmptyEntries drops the empty piece after the
                // last break. This is used only to count the lines and to pick the first ones.
                string[] pole = x.ToString().Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                // Up to 15 abilities are shown as they are. For example, 20 abilities gives the
                // header, the first 11 lines and a closing "and more ...".
                if (pole.Length < 16)
                {
                    txtSpecialCards.Text = x.ToString();
                }
                else
                {
                    txtSpecialCards.Text = "SUPERMAN!\n\n";
                    // Takes exactly 11 entries, which is safe because this branch needs at least
                    // 16.
                    for (int a = 0; a < 11; a++)
                        txtSpecialCards.Text += pole[a] + "\n";
                    txtSpecialCards.Text += "\nand more ...";
                }

                // All three mentality labels are dimmed first so no highlight carries over from
                // the previous player. Both minded labels can end up lit together when both levels
                // are 3.
                lbl_Transfery_AttackMinded.ForeColor = lbl_Transfery_Balanced.ForeColor = lbl_Transfery_DefenceMinded.ForeColor = Color.FromArgb(32, 32, 32);

                // Awareness levels run 1 to 3; 3 lights its side and 2 on both sides is balanced.
                if (val_pl.AttackAwareness > 2) { lbl_Transfery_AttackMinded.ForeColor = Color.White; }
                if (val_pl.DefenceAwareness > 2) { lbl_Transfery_DefenceMinded.ForeColor = Color.White; }
                if (val_pl.AttackAwareness == 2 && val_pl.DefenceAwareness == 2) { lbl_Transfery_Balanced.ForeColor = Color.White; }

                // A null PlayerType shows as an empty string instead of the layout's "-".
                if (val_pl.PlayerType != null)
                    label_Transfery_TypTXT.Text = Convert.ToString(val_pl.PlayerType);
                else
                    label_Transfery_TypTXT.Text = String.Empty;

                if (val_pl.FaceMode != null)
                    label_Transfery_FaceTXT.Text = val_pl.FaceMode;
                else
                    label_Transfery_FaceTXT.Text = String.Empty;

                // The slot text depends on the face mode just written. "Special" shows each slot
                // only if it is linked, for example face 12 linked and hair not linked gives "12 /
                // -". "Scan" always shows the face slot. Any other mode shows only a linked hair
                // slot, or nothing at all.
                if (label_Transfery_FaceTXT.Text == "Special")
                {

                    if (val_pl.IsFaceLinked) {label_Transfery_SlotyFaceHairTXT.Text = Convert.ToString(val_pl.FaceSlot);}
                    else {label_Transfery_SlotyFaceHairTXT.Text = "-";}
                    // The separator is added between the two independent face and hair checks so
                    // both halves can fall back to "-" on their own.
                    label_Transfery_SlotyFaceHairTXT.Text = label_Transfery_SlotyFaceHairTXT.Text + " / ";
                    if (val_pl.IsHairLinked) {label_Transfery_SlotyFaceHairTXT.Text = label_Transfery_SlotyFaceHairTXT.Text + Convert.ToString(val_pl.HairSlot);}
                    else {label_Transfery_SlotyFaceHairTXT.Text = label_Transfery_SlotyFaceHairTXT.Text + "-";}
                }
                
                else if (label_Transfery_FaceTXT.Text == "Scan")
                {
                    if (val_pl.IsHairLinked)
                        label_Transfery_SlotyFaceHairTXT.Text = Convert.ToString(val_pl.FaceSlot) + " / " + Convert.ToString(val_pl.HairSlot);
                    else
                        label_Transfery_SlotyFaceHairTXT.Text = Convert.ToString(val_pl.FaceSlot) + " / -";
                }

                else
                {
                    if (val_pl.IsHairLinked)
                        label_Transfery_SlotyFaceHairTXT.Text = "- / " + Convert.ToString(val_pl.HairSlot);
                    else
                        label_Transfery_SlotyFaceHairTXT.Text = "";
                }

                // Shown as "height / weight", for example 180 and 75 give "180 / 75".
                label_Transfery_VyskaVahaTXT.Text = Convert.ToString(val_pl.Height) + " / " + Convert.ToString(val_pl.Weight);
                label_Transfery_VekTXT.Text = Convert.ToString(val_pl.Age);
                label_Transfery_ZraneniTXT.Text = val_pl.Injury;
                // Stronger foot and favourite side are joined with a bare "/", for example "R/B".
                label_Transfery_StranaNohaTXT.Text = Convert.ToString(val_pl.StrongerFoot)+"/"+val_pl.favoriteside;
                // The displayed price is the stored MarketPrice plus one, so a stored 4 shows as
                // 5.
                label_Transfery_PriceTXT.Text = Convert.ToString((val_pl.MarketPrice+1));

                // Builds "Tucked/" or "Untucked/" followed by "Tight" or "Baggy", for example
                // "Untucked/Baggy".
                StringBuilder kit = new StringBuilder();
                if (val_pl.IsUntuckedShirt) { kit.Append("Untucked/"); }
                else { kit.Append("Tucked/"); }
                if (val_pl.IsTightKit) {kit.Append("Tight");}
                else {kit.Append("Baggy");}

                label_Transfery_KitSetting.Text = kit.ToString();

                // Centres the auto-sized label in its 91-pixel panel, using the width it takes for
                // the new text. For example, a label 71 wide gets x = (91 − 71) / 2 = 10, and its
                // Y position is kept.
                label_Transfery_KitSetting.Location = new Point((panel_Transfery_KitSetting.Width - label_Transfery_KitSetting.Width) / 2,label_Transfery_KitSetting.Location.Y);
            }
            if (OnSetData != null)
            {
                OnSetData(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the control to the state with no player shown and then notifies listeners.
        /// </summary>
        public void ResetData()
        {
            // A dash in both Attack and Defence means the labels are already cleared, so the
            // clean-up is skipped then.
            if (label_Transfery_AttackNR.Text != "-" && label_Transfery_DefenceNR.Text != "-")
            {
                CleanPlayerData(true);
            }
            // Set after the clean-up so "Unusable" replaces the "-" that CleanPlayerData writes to
            // the type label.
            label_Transfery_TypTXT.Text = "Unusable";
            // A value of 7 falls to the default case, which makes the face panel transparent and
            // its labels black, whatever the colour setting is.
            int_skinColorSetForeColor(7);

            if (OnResetData != null)
            {
                OnResetData(this, new EventArgs());
            }
        }

        /// <summary>
        /// Maps skin colour codes 1–6 to a background for the face panel; any other code, including
        /// 0 or 7, gives Transparent. Text stays black except on the two darkest tones, 5 and 6,
        /// where it turns white.
        /// </summary>
        private Color int_skinColorSetForeColor(int a)
        {
            Color back = Color.Transparent;
            Color fore = Color.Black;
            switch (a)
            {
                case (1):
                    back = Color.PeachPuff;
                    break;
                case (2):
                    back = Color.SandyBrown;
                    break;
                case (3):
                    back = Color.LightCoral;
                    break;
                case (4):
                    back = Color.Chocolate;
                    break;
                case (5):
                    back = Color.SaddleBrown;
                    fore = Color.White;
                    break;
                case (6):
                    back = Color.Black;
                    fore = Color.White;
                    break;
                default:
                    back = Color.Transparent;
                    break;
            }
            panel_Transfery_Info_Face.BackColor = back;
            // Only direct Label children of the face panel are recoloured, including the ID and
            // the slot texts.
            foreach (Control ctrl in panel_Transfery_Info_Face.Controls)
                if (ctrl is Label) ctrl.ForeColor = fore;
            return back;

        }

        /// <summary>
        /// A false argument colours each stat by its value and a true argument makes them all
        /// white. The false branch parses every stat label with Convert.ToInt32, so it needs all of
        /// them to hold whole numbers; a "-" left by CleanPlayerData makes it throw a
        /// FormatException.
        /// </summary>
        private void Set_Filtr_Value_Transfer_ColorForeValue(bool a)
        {
            if (!a)
            {
                label_Transfery_AccelerationNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_AccelerationNR.Text));
                label_Transfery_AgilityNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_AgilityNR.Text));
                label_Transfery_AgressionNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_AgressionNR.Text));
                label_Transfery_AttackNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_AttackNR.Text));
                label_Transfery_BalanceNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_BalanceNR.Text));
                label_Transfery_CurvingNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_CurvingNR.Text));
                label_Transfery_DefenceNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_DefenceNR.Text));
                label_Transfery_DribleAccNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_DribleAccNR.Text));
                label_Transfery_DribleSpdNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_DribleSpdNR.Text));
                label_Transfery_FKAccNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_FKAccNR.Text));
                label_Transfery_GKSkillNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_GKSkillNR.Text));
                label_Transfery_HeadingNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_HeadingNR.Text));
                label_Transfery_JumpNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_JumpNR.Text));
                label_Transfery_LongPassAccNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_LongPassAccNR.Text));
                label_Transfery_LongPassSpdNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_LongPassSpdNR.Text));
                label_Transfery_MentalityNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_MentalityNR.Text));
                label_Transfery_ResponseNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ResponseNR.Text));
                label_Transfery_ShortPassAccNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ShortPassAccNR.Text));
                label_Transfery_ShortPassSpdNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ShortPassSpdNR.Text));
                label_Transfery_ShotAccNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ShotAccNR.Text));
                label_Transfery_ShotPwrNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ShotPwrNR.Text));
                label_Transfery_ShotTechniqueNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_ShotTechniqueNR.Text));
                label_Transfery_SpeedNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_SpeedNR.Text));
                label_Transfery_StaminaNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_StaminaNR.Text));
                label_Transfery_TeamWorkNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_TeamWorkNR.Text));
                label_Transfery_TechniqueNR.ForeColor = GetFilter_Value_IntTransfers(Convert.ToInt32(label_Transfery_TechniqueNR.Text));
                return;
            }
            // All 26 stat values are reset to white in one chained assignment; the average label
            // is not included.
            label_Transfery_AccelerationNR.ForeColor = label_Transfery_AgilityNR.ForeColor = label_Transfery_AgressionNR.ForeColor = label_Transfery_AttackNR.ForeColor = label_Transfery_BalanceNR.ForeColor = label_Transfery_CurvingNR.ForeColor = label_Transfery_DefenceNR.ForeColor = label_Transfery_DribleAccNR.ForeColor = label_Transfery_DribleSpdNR.ForeColor = label_Transfery_FKAccNR.ForeColor = label_Transfery_GKSkillNR.ForeColor = label_Transfery_HeadingNR.ForeColor = label_Transfery_JumpNR.ForeColor = label_Transfery_LongPassAccNR.ForeColor = label_Transfery_LongPassSpdNR.ForeColor = label_Transfery_MentalityNR.ForeColor = label_Transfery_ResponseNR.ForeColor = label_Transfery_ShortPassAccNR.ForeColor = label_Transfery_ShortPassSpdNR.ForeColor = label_Transfery_ShotAccNR.ForeColor = label_Transfery_ShotPwrNR.ForeColor = label_Transfery_ShotTechniqueNR.ForeColor = label_Transfery_SpeedNR.ForeColor = label_Transfery_StaminaNR.ForeColor = label_Transfery_TeamWorkNR.ForeColor = label_Transfery_TechniqueNR.ForeColor = Color.White;
        }

        /// <summary>
        /// Picks a colour by value range: 95 and up is Red, 90–94 DarkOrange, 80–89 Gold, 75–79
        /// Green, and anything lower, including 0 or negative values, White. For example, 87 gives
        /// Gold.
        /// </summary>
        private Color GetFilter_Value_IntTransfers(int a)
        {
            Color temp;
            if (a >= 95)
            {
                temp = Color.Red;
            }
            else if (a >= 90 && a < 95)
            {
                temp = Color.DarkOrange;
            }
            else if (a >= 80 && a < 90)
            {
                temp = Color.Gold;
            }
            else if (a >= 75 && a < 80)
            {
                temp = Color.Green;
            }
            else
            {
                temp = Color.White;
            }
            return temp;
        }


        /// <summary>
        /// Puts every value label back to "-", the ID back to "0", and the special abilities to
        /// empty text, and dims the mentality and position badges.
        /// </summary>
        private void CleanPlayerData(bool a)
        {
            label_Transfery_AverageNR.Text = "0";

            // Here the colour mode comes from the "coloredInfo" app setting as the exact string
            // "true", not from Nastaveni. In that mode the stat colours go back to white without
            // any text being parsed.
            if (System.Configuration.ConfigurationManager.AppSettings["coloredInfo"] == "true")
            {
                Set_Filtr_Value_Transfer_ColorForeValue(true);
            }

            // One chained assignment writes "-" to every stat, average, face, slot, type, body,
            // age, foot, price, injury and kit label; this also replaces the "0" just written to
            // the average.
            label_Transfery_AccelerationNR.Text = label_Transfery_AgilityNR.Text = label_Transfery_AgressionNR.Text = label_Transfery_AttackNR.Text = label_Transfery_BalanceNR.Text = label_Transfery_CurvingNR.Text = label_Transfery_DefenceNR.Text = label_Transfery_DribleAccNR.Text = label_Transfery_DribleSpdNR.Text = label_Transfery_FKAccNR.Text = label_Transfery_GKSkillNR.Text = label_Transfery_HeadingNR.Text = label_Transfery_JumpNR.Text = label_Transfery_LongPassAccNR.Text = label_Transfery_LongPassSpdNR.Text = label_Transfery_MentalityNR.Text = label_Transfery_ResponseNR.Text = label_Transfery_ShortPassAccNR.Text = label_Transfery_ShortPassSpdNR.Text = label_Transfery_ShotAccNR.Text = label_Transfery_ShotPwrNR.Text = label_Transfery_ShotTechniqueNR.Text = label_Transfery_SpeedNR.Text = label_Transfery_StaminaNR.Text = label_Transfery_TeamWorkNR.Text = label_Transfery_TechniqueNR.Text = label_Transfery_AverageNR.Text = label_Transfery_FaceTXT.Text = label_Transfery_SlotyFaceHairTXT.Text = label_Transfery_TypTXT.Text = label_Transfery_VyskaVahaTXT.Text = label_Transfery_VekTXT.Text = label_Transfery_StranaNohaTXT.Text = label_Transfery_PriceTXT.Text = label_Transfery_ZraneniTXT.Text = label_Transfery_KitSetting.Text = "-";
            lbl_Transfery_AttackMinded.ForeColor = lbl_Transfery_Balanced.ForeColor = lbl_Transfery_DefenceMinded.ForeColor = Color.FromArgb(32, 32, 32);

            txtSpecialCards.Text = "";
            label_Transfery_playerID.Text = "0";

            // Dims the position badges by name instead of one by one. Only direct Label children
            // of the position panel whose Name contains "_Position_" or "_SPA_" are changed, which
            // matches the position label names set in the layout.
            foreach(Control ctrl in panel_Transfery_Info_Position.Controls)
            {
                if (ctrl is Label)
                {
                    if (ctrl.Name.Contains("_Position_") || ctrl.Name.Contains("_SPA_"))
                    {
                        ctrl.ForeColor = Color.FromArgb(32, 32, 32);
                    }
                }
            }
        }
    }
}
