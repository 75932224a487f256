/*
 * Shows eighteen playing style cards as check boxes inside one group box and keeps them in step
 * with a PlayerPES object. SetCards copies the player's flags into the boxes and GetCards writes
 * the box states back, pairing each box with its flag by hand. The context menu,
 * ChangeStateOfAllCards and PocetVybranychKaret all loop over the group box's controls, so a
 * control added to that box that is not a CheckBox is skipped. CheckAndSelectCard ticks the box
 * named by a text line's "Pnn" prefix, and ExportCardsInHTML turns the ticked boxes into
 * forum-style colour-tagged lines.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace editor.Controls
{
    public partial class PlayingStyleCards : UserControl
    {
        public PlayingStyleCards()
        {
            // Creates the check boxes; no other member may touch them before this has run.
            InitializeComponent();
        }

        #region Public

        /// <summary>
        /// Zclska poet vybranch karet
        /// </summary>
        public int PocetVybranychKaret 
        {
            get
            {
                int pocet = 0;

                // Counts only the boxes inside groupBox_SpecialSkillsP; no boxes ticked gives 0.
                foreach (Control cb in groupBox_SpecialSkillsP.Controls)
                    if (cb is CheckBox && ((CheckBox)cb).Checked) pocet++;

                return pocet;
            }
        }

        /// <summary>
        /// Zmn stav vech karet
        /// </summary>
        /// <param name="operace">Pokud true - vechny se zakrtnou,
        /// Pokud false - vechny se odkrtnou    
        /// Pokud null - vechny se invertuj</param>
        public void ChangeStateOfAllCards(bool? operace)
        {
            zmenCheckboxy(groupBox_SpecialSkillsP, operace);
        }

        /// <summary>
        /// Overwrites every box, so ticks left over from the previous player are cleared.
        /// </summary>
        public void SetCards(PlayerPES player)
        {
            cbP01ClassicNo10.Checked = player.P01_ClassicNO10;
            cbP02AnchorMan.Checked = player.P02_AnchorMan;
            cbP03Trickster.Checked = player.P03_Trickster;
            cbP04DartingRun.Checked = player.P04_DartingRun;
            cbP05MazingRun.Checked = player.P05_MazingRun;
            cbP06PinpointPass.Checked = player.P06_PinpointPass;
            cbP07EarlyCross.Checked = player.P07_EarlyCross;
            cbP08BoxToBox.Checked = player.P08_BoxToBox;
            cbP09InclusiveRun.Checked = player.P09_IncisiveRun;
            cbP10LongRanger.Checked = player.P10_LongRanger;
            cbP11Enforcer.Checked = player.P11_Enforcer;
            cbP12GoalPoacher.Checked = player.P12_GoalPoacher;
            cbP13DummyRun.Checked = player.P13_DummyRunner;
            cbP14FreeRoaming.Checked = player.P14_FreeRoaming;
            cbP15Talisman.Checked = player.P15_Talisman;
            cbP16FoxInTheBox.Checked = player.P16_FoxInTheBox;
            cbP17OffensiveFullback.Checked = player.P17_OffensiveSideback;
            cbP18TrackBack.Checked = player.P18_TrackBack;
        }

        /// <summary>
        /// Sets all eighteen flags, unticked boxes included; the P17 box maps to
        /// P17_OffensiveSideback.
        /// </summary>
        public void GetCards(ref PlayerPES player)
        {
            player.P01_ClassicNO10 = cbP01ClassicNo10.Checked;
            player.P02_AnchorMan = cbP02AnchorMan.Checked;
            player.P03_Trickster = cbP03Trickster.Checked;
            player.P04_DartingRun = cbP04DartingRun.Checked;
            player.P05_MazingRun = cbP05MazingRun.Checked;
            player.P06_PinpointPass = cbP06PinpointPass.Checked;
            player.P07_EarlyCross = cbP07EarlyCross.Checked;
            player.P08_BoxToBox = cbP08BoxToBox.Checked;
            player.P09_IncisiveRun = cbP09InclusiveRun.Checked;
            player.P10_LongRanger = cbP10LongRanger.Checked;
            player.P11_Enforcer = cbP11Enforcer.Checked;
            player.P12_GoalPoacher = cbP12GoalPoacher.Checked;
            player.P13_DummyRunner = cbP13DummyRun.Checked;
            player.P14_FreeRoaming = cbP14FreeRoaming.Checked;
            player.P15_Talisman = cbP15Talisman.Checked;
            player.P16_FoxInTheBox = cbP16FoxInTheBox.Checked;
            player.P17_OffensiveSideback = cbP17OffensiveFullback.Checked;
            player.P18_TrackBack = cbP18TrackBack.Checked;
        }

        #endregion

        #region Events

        private void toolStripMenuItemSelectAllCardsP_Click(object sender, EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsP, true);
        }

        #endregion

        /// <summary>
        /// Zmn stavy vech checkboxu ve zvolenm group boxu
        /// </summary>
        /// <param name="box">GroupBox</param>
        /// <param name="operace">Pokud true - vechny se zakrtnou,
        /// Pokud false - vechny se odkrtnou    
        /// Pokud null - vechny se invertuj</param>
        public static void zmenCheckboxy(GroupBox box, bool? operace)
        {
            // Controls that are not check boxes are left unchanged.
            foreach (Control cb in box.Controls)
            {
                if (cb is CheckBox)
                {
                    // A null value flips each box on its own, so ticked and unticked boxes swap
                    // rather than all ending the same.
                    if (!operace.HasValue)
                        ((CheckBox)cb).Checked = !((CheckBox)cb).Checked;
                    else
                        ((CheckBox)cb).Checked = operace.Value;
                }
            }
        }

        /// <summary>
        /// Highest card number CheckAndSelectCard tries; numbers above 18 match no box and do
        /// nothing.
        /// </summary>
        private const int MaxCardNumber = 20;

        private void toolStripMenuItemInvertSelectionCardsP_Click(object sender, EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsP, null);
        }

        private void toolStripMenuItemRemoveAllCardsP_Click(object sender, EventArgs e)
        {
            zmenCheckboxy(groupBox_SpecialSkillsP, false);
        }

        /// <summary>
        /// Zkontroluje a ozna dan kartu
        /// </summary>
        /// <param name="line">1 dek</param>
        public void CheckAndSelectCard(string line)
        {
            // A null line throws here, and an empty line matches no card.
            line = line.ToLower();

            // The bound is inclusive, so P00 through P20 are all tried.
            for (int i = 0; i <= MaxCardNumber; i++)
            {
                // Needs a two-digit number: "P07 - Early Cross" is lowered to "p07 - early cross"
                // and matches "p07" when i is 7, but "P7" matches nothing. Because every tried
                // prefix is three characters long, at most one value of i matches a line.
                if (line.StartsWith(String.Format("P{0}", i.ToString("00")).ToLower()))
                {
                    // The box text is compared with an uppercase "P" and is case-sensitive, which
                    // fits labels like "P07 - Early Cross". A match only ever ticks a box, so
                    // earlier ticks stay and calling again for the same line changes nothing.
                    foreach (Control cb in groupBox_SpecialSkillsP.Controls)
                        if (cb is CheckBox && ((CheckBox)cb).Text.StartsWith(String.Format("P{0}", i.ToString("00"))))
                            ((CheckBox)cb).Checked = true;
                }
            }
        }

        /// <summary>
        /// Exportuje seznam vybranch karet do HTML formtu
        /// </summary>
        /// <returns>HTML ezec</returns>
        public string ExportCardsInHTML()
        {
            StringBuilder vysledek = new StringBuilder();

            // Output follows the order the boxes were added to the group box: P01 to P14, then
            // P17, P18, P15, P16.
            foreach(Control o in groupBox_SpecialSkillsP.Controls)
            {
                // Substring(1) drops the label's "P" so it can be wrapped in a colour tag: "P07 -
                // Early Cross" becomes "[color=orange]P[/color]07 - Early Cross".
                if (o is CheckBox && ((CheckBox)o).Checked)
                    vysledek.AppendLine(("[color=orange]P[/color]") + o.Text.Substring(1));
            }

            // Each card ends with a line break; an empty string comes back when nothing is ticked.
            return vysledek.ToString();
        }
    }
}
