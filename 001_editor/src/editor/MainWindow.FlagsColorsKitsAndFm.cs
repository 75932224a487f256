/*
 * Event handlers and helpers for the main editor window. They export a team's players to one
 * binary file each, write flag and kit-slot lists as semicolon-separated text, set a team's flag,
 * and edit the team's three two-byte fan colours with a picker dialog and a private clipboard
 * format. A set of number, hex and colour converters supports this work. The Football Manager
 * handlers fill a list with FM players filtered by club or nationality, then copy names or ratings
 * from an FM player onto a game player and return one report line for each. Most handlers treat a
 * list view row's position or stored index as the index into the shared _ListOfPlayers,
 * _ListOfTeams or _ListOfFMPlayers lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EditorContracts;
using PesData;

namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, IHelpLinked
    {

        #region UDALOSTI VSEStYLY




        



        #region UDÁLOSTI STYLY

        /// <summary>
        /// Writes the same dribble style to every player in _ListOfPlayers, not just the shown
        /// team.
        /// </summary>
        private void ApplyDribbleStyleToAll(object sender, System.EventArgs e)
        {
            // The combo text is parsed again on each pass, so text that is not an integer makes
            // Convert.ToInt32 throw a FormatException on the first player and nothing is changed.
            for (int i = 0; i < _ListOfPlayers.Count; i++) _ListOfPlayers[i].DribbleStyle = Convert.ToInt32(comboBox_StatsAdjust_comboBoxMotionDribbleStyle.Text);
        }

        /// <summary>
        /// Writes each listed player to its own file in a folder the user picks, then reports
        /// success once. Any exception from the dialog, a lookup or a write is logged and shown.
        /// Files written before the failure stay on disk.
        /// </summary>
        private void ExportTeamPlayers(object sender, System.EventArgs e)
        {
            ListView zdrojovySeznam;
            // The repair menu item exports the club list, and every other sender exports the
            // first-team list.
            if (sender == toolsRepairItem) zdrojovySeznam = ClubPlayerList;
            else zdrojovySeznam = FirstTeamPlayersList;

            try
            {
                // Cancelling the folder dialog exits before any file is touched and before the
                // success message.
                if (exportFolderDialog.ShowDialog() != DialogResult.OK) return;

                foreach (ListViewItem item in zdrojovySeznam.Items)
                {
                    // Rows whose text is "..." have no player behind them and are skipped.
                    if (item.Text == "...") continue;

                    // The fifth column of each row holds the player's index into _ListOfPlayers as
                    // text. A missing or non-numeric value throws and ends the export at that row.
                    PlayerPES hrac = _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)];
                    // The record starts from the player's full raw byte block, and the assignments
                    // below then overwrite the fields the editor tracks separately. Bytes the
                    // editor does not model carry over unchanged.
                    PlayerDataRecord zaznam = new PlayerDataRecord(hrac.celyHracBajty, "PC");

                    //Zakladni udaje
                    zaznam.stats.Index = (int)hrac.Id;
                    zaznam.stats.PlayerName = hrac.PlayerName;
                    zaznam.stats.JapanesePlayerName = hrac.JapanesePlayerName;
                    zaznam.stats.ShirtName = hrac.ShirtName;
                    zaznam.stats.Spacing = hrac.Spacing;
                    zaznam.stats.AktivovanyEdit = hrac.AktivovanyEditPlayer;

                    zaznam.skills.Age = hrac.Age;
                    zaznam.skills.GrowthType = hrac.GrowthType;
                    zaznam.skills.MarketPrice = hrac.MarketPrice;
                    zaznam.skills.Injury = hrac.Injury;
                    // Nationality is not copied directly. The player's stored value is passed
                    // through NationalityValueFromIndex before it goes into the record.
                    zaznam.skills.Nationality = NationalityValueFromIndex(hrac.Nationality);
                    zaznam.skills.StrongerFoot = hrac.StrongerFoot;

                    //Schopnosti
                    zaznam.appearance.AttackAwareness = hrac.AttackAwareness;
                    zaznam.appearance.DefenceAwareness = hrac.DefenceAwareness;
                    zaznam.appearance.ExplosivePower = hrac.ExplosivePower;
                    zaznam.appearance.Attack = hrac.Attack;
                    zaznam.appearance.BodyBalance = hrac.BodyBalance;
                    zaznam.appearance.Defence = hrac.Defence;
                    zaznam.appearance.DribbleAcc = hrac.DribbleAccuracy;
                    zaznam.appearance.DribbleSpd = hrac.DribbleSpeed;
                    zaznam.appearance.FKAcc = hrac.PlaceKicking;
                    zaznam.appearance.GKSkill = hrac.GoalKeepingSkill;
                    zaznam.appearance.Heading = hrac.HeaderAccuracy;
                    zaznam.appearance.Jump = hrac.Jump;
                    zaznam.appearance.LongPassAcc = hrac.LongPassAccuracy;
                    zaznam.appearance.LongPassSpd = hrac.LongPassSpeed;
                    zaznam.appearance.Mentality = hrac.Tenacity;
                    zaznam.appearance.Responsiveness = hrac.Responsiveness;
                    zaznam.appearance.ShortPassAcc = hrac.ShortPassAccuracy;
                    zaznam.appearance.ShortPassSpd = hrac.ShortPassSpeed;
                    zaznam.appearance.ShotAcc = hrac.ShotAccuracy;
                    zaznam.appearance.ShotPwr = hrac.KickingPower;
                    zaznam.appearance.Stamina = hrac.Stamina;
                    zaznam.appearance.Swerve = hrac.Swerve;
                    zaznam.appearance.Teamwork = hrac.Teamwork;
                    zaznam.appearance.BallControl = hrac.BallControl;
                    zaznam.appearance.TopSpeed = hrac.TopSpeed;

                    zaznam.contract.Height = hrac.Height;
                    zaznam.contract.Weight = hrac.Weight;

                    zaznam.appearance.WeakFootAcc = hrac.WeakFootAccuracy;
                    zaznam.appearance.WeakFootFreq = hrac.WeakFootFrequency;
                    zaznam.appearance.Condition = hrac.Condition;

                    //Pozice
                    zaznam.traits.GK = hrac.GK;
                    zaznam.traits.CWP = hrac.SWP;
                    zaznam.traits.CB = hrac.CB;
                    zaznam.traits.LB = hrac.LB;
                    zaznam.traits.RB = hrac.RB;
                    zaznam.traits.DMF = hrac.DMF;
                    zaznam.traits.CMF = hrac.CMF;
                    zaznam.traits.LMF = hrac.LMF;
                    zaznam.traits.RMF = hrac.RMF;
                    zaznam.traits.AMF = hrac.AM;
                    zaznam.traits.LWF = hrac.LWF;
                    zaznam.traits.RWF = hrac.RWF;
                    zaznam.traits.SS = hrac.SS;
                    zaznam.traits.CF = hrac.CF;
                    zaznam.traits.Registered = hrac.RegisteredPosition;
                    zaznam.traits.FavSide = hrac.favoriteside;

                    //Dovednosti a styly hry
                    zaznam.body.S01_1_touchPlay = hrac.S01_OneTouchPlay;
                    zaznam.body.S02_OutsideCurve = hrac.S02_OutsideCurve;
                    zaznam.body.S03_LongThrow = hrac.S03_LongThrow;
                    zaznam.body.S05_SpeedMerchant = hrac.S05_SpeedMerchant;
                    zaznam.body.S06_LongRangeDrive = hrac.S06_LongRangeDrive;
                    zaznam.body.S07_ShoulderFeintSkills = hrac.S07_ShoulderFeintSkills;
                    zaznam.body.S09_RouletteSkills = hrac.S09_RouletteSkills;
                    zaznam.body.S10_FlipFlapSkills = hrac.S10_FlipFlapSkills;
                    zaznam.body.S08_TurningSkills = hrac.S08_TurningSkills;
                    zaznam.body.S12_ScissorsSkills = hrac.S12_ScissorsSkills;
                    zaznam.body.S11_FlickingSkills = hrac.S11_FlickingSkills;
                    zaznam.body.S13_StepOnSkills = hrac.S13_StepOnSkills;
                    zaznam.body.S14_SteppingSkills = hrac.S14_SideSteppingSkills;
                    zaznam.body.S04_SuperSub = hrac.S04_Super_Sub;
                    zaznam.body.P01_ClassicNO10 = hrac.P01_ClassicNO10;
                    zaznam.body.P02_AnchorMan = hrac.P02_AnchorMan;
                    zaznam.body.P03_Trickster = hrac.P03_Trickster;
                    zaznam.body.P04_DartingRun = hrac.P04_DartingRun;
                    zaznam.body.P05_MazingRun = hrac.P05_MazingRun;
                    zaznam.body.P06_PinpointPass = hrac.P06_PinpointPass;
                    zaznam.body.P07_EarlyCross = hrac.P07_EarlyCross;
                    zaznam.body.P08_BoxToBox = hrac.P08_BoxToBox;
                    zaznam.body.P09_IncisiveRun = hrac.P09_IncisiveRun;
                    zaznam.body.P10_LongRanger = hrac.P10_LongRanger;
                    zaznam.body.P11_Enforcer = hrac.P11_Enforcer;
                    zaznam.body.P12_GoalPoacher = hrac.P12_GoalPoacher;
                    zaznam.body.P13_DummyRun = hrac.P13_DummyRunner;
                    zaznam.body.P14_FreeRoaming = hrac.P14_FreeRoaming;
                    // Here too the target is picked by line and not by name: P17_OffensiveSideback
                    // fills P17_ExtraAttacker and P18_TrackBack fills P18_ChasingBack.
                    zaznam.body.P17_ExtraAttacker = hrac.P17_OffensiveSideback;
                    zaznam.body.P18_ChasingBack = hrac.P18_TrackBack;
                    zaznam.body.P15_Talisman = hrac.P15_Talisman;
                    zaznam.body.P16_FoxInTheBox = hrac.P16_FoxInTheBox;

                    //Styly kopu a oslav
                    zaznam.kit.DKStyle = hrac.DropKickStyle;
                    zaznam.kit.DribbleStyle = hrac.DribbleStyle;
                    zaznam.kit.FKStyle = hrac.FreeKickStyle;
                    zaznam.kit.Goal1 = hrac.GoalCelebration1;
                    zaznam.kit.Goal2 = hrac.GoalCelebration2;
                    zaznam.kit.PKStyle = hrac.PenaltyKickStyle;

                    zaznam.ratings.UntuckedShirt = hrac.IsUntuckedShirt;
                    zaznam.ratings.TightKit = hrac.IsTightKit;
                    zaznam.ratings.Boot = hrac.BootsIndex;

                    //Vzhled
                    zaznam.face.SkinColor = hrac.SkinColor;
                    // Face and hair are set through one call because mode, slots and the two link
                    // flags are passed together.
                    zaznam.face.SetFaceAndHair(hrac.FaceMode, hrac.FaceSlot, hrac.HairSlot, hrac.IsFaceLinked, hrac.IsHairLinked);

                    // The file name is the selected folder, the player name after
                    // RemoveSpecialChars, and the configured player-file extension. Two players
                    // whose cleaned names match get the same path, so the later one overwrites the
                    // earlier file.
                    File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + RemoveSpecialChars(hrac.PlayerName) + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, zaznam.GetData());
                }

                MessageBox.Show("Team players succesfully exported");
            }
            catch (Exception ex)
            {
                // The log entry is tagged with this method's name, taken through reflection.
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Linear search of _ListOfFlags that returns the id of the first entry with the given
        /// value, or -1 when no entry has it.
        /// </summary>
        private int FlagIdFromValue(uint a_value)
        {
            for (int i = 0; i < _ListOfFlags.Count; i++) if (_ListOfFlags[i].value == a_value) return _ListOfFlags[i].id;

            return -1;
        }




        /// <summary>
        /// Reverse of FlagIdFromValue: returns the value of the first entry with the given id.
        /// </summary>
        private uint FlagValueFromId(int a_id)
        {
            for (int i = 0; i < _ListOfFlags.Count; i++) if (_ListOfFlags[i].id == a_id) return _ListOfFlags[i].value;

            // Returned when no entry has the id, so callers can tell a miss from a real flag
            // value.
            return 1000000000u;
        }





        /// <summary>
        /// Writes one line per team as list index;FlagID;name in the selected language, each ended
        /// by CRLF, to docs\flags_ plus the current date under the program folder.
        /// </summary>
        private void ExportFlagsCsv(object sender, System.EventArgs e)
        {
            string str_list = "";

            for (int i = 0; i < _ListOfTeams.Count; i++)
            {
                TeamPES t = _ListOfTeams[i];

                // The first column is the position in _ListOfTeams, not any id stored in the team.
                str_list += i + ";" + t.FlagID + ";" + t.Names[Nastaveni._CFG_zvolenyJazyk] + "\r\n";
            }

            //Saving CSV file
            string t_dateFile = System.DateTime.Now.Year.ToString("0000") + "-" + System.DateTime.Now.Month.ToString("00") + "-" + System.DateTime.Now.Day.ToString("00");
            // The date is built from zero-padded year, month and day, so the name reads like
            // flags_yyyy-MM-dd.csv. Running twice on one day targets the same file.
            zapisSoubor(Application.StartupPath + "\\docs\\flags_" + t_dateFile + ".csv", str_list);
            textBox_InfoLabelVMenu.Text = "soubor \\docs\\flags_" + t_dateFile + ".csv vytvoren ...";
        }



        #endregion

        #region UDÁLOSTI TYMY
        /// <summary>
        /// These Enter-key handlers only move focus to the next input, so Return works like Tab in
        /// the team form.
        /// </summary>
        private void FocusTeamTypeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBox_Teams_Type.Focus();
        }


        private void FocusTargetOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBoxKitSlot.Focus();
        }







        private void FocusAltTargetOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) shirtSecondComboBox.Focus();
        }




        /// <summary>
        /// Stores the flag combo's selected index directly as the focused team's FlagID. Nothing
        /// happens without both a selection and a focused team row.
        /// </summary>
        private void ApplySelectedFlag(object sender, System.EventArgs e)
        {
            if (shirtFirstComboBox.SelectedIndex < 0) return;
            if (listViewTeams.FocusedItem == null) return;

            // Relies on the team list view rows being in the same order as _ListOfTeams.
            TeamPES t_team =  _ListOfTeams[listViewTeams.FocusedItem.Index];
            t_team.FlagID = shirtFirstComboBox.SelectedIndex;
        }

        /// <summary>
        /// Packs the four 8-bit channels as AARRGGBB. For example A=255, R=0x10, G=0x20, B=0x30
        /// gives 0xFF102030.
        /// </summary>
        private uint ColorToUint(Color color)
        {
            // Forumla ARGB -> Uint
            return ((((uint)color.A << 24))
            | (((uint)color.R << 16))
            | (((uint)color.G << 8))
            | ((uint)color.B));
        }

        /// <summary>
        /// Unpacks RGB from bits 16-23, 8-15 and 0-7. The byte casts drop the higher bits, so the
        /// top byte is ignored and the result is fully opaque. Passing a colour through ColorToUint
        /// and then back here keeps its RGB but loses any alpha.
        /// </summary>
        private Color UintToColor(uint uintColor)
        {
            Byte R = (Byte)(uintColor >> 16);
            Byte G = (Byte)(uintColor >> 8);
            Byte B = (Byte)(uintColor);

            return Color.FromArgb(R, G, B);

        }
        /// <summary>
        /// Builds the binary digits from least to most significant by repeated division by 2. For
        /// 5: remainder 1 gives "1", 2 gives "01", 1 gives "101". The do-while makes 0 return "0"
        /// rather than an empty string.
        /// </summary>
        public static string DecToBin(Int64 DecVal)
        {
            string Bin = "";
            Int64 vDecVal = DecVal;

            do
            {
                Bin = Convert.ToString(vDecVal % 2) + Bin;
                vDecVal /= 2;
            }
            while (vDecVal > 0);

            return Bin;

        }

        /// <summary>
        /// Composition of BinToDec followed by DecToHex.
        /// </summary>
        public static string BinToHex(string Bin)
        { return DecToHex(BinToDec(Bin)); }
        // ========================================
        // This function converts a decimal number
        // to a hexadecimal number
        // ----------------------------------------
        public static string DecToHex(double DecVal)
        {
            // Same digit-prepending loop as DecToBin but in base 16, working in double. For 25: 25
            // % 16 = 9 gives "9", Floor(25/16) = 1, then 1 gives "19".
            string Hex = "";
            double vDecVal = DecVal;
            // Zero is handled up front and returns "0".
            if (vDecVal == 0) return "0";

            do
            {
                double remainder = vDecVal % 16;
                string digit;

                // Remainders 0 to 9 are written as their decimal text. Larger ones become a single
                // character whose code is 55 plus the remainder.
                if (remainder >= 0 && remainder <= 9) digit = Convert.ToString(remainder);
                else digit = Convert.ToString((char)(int)Math.Round(55 + remainder));

                Hex = digit + Hex;
                // Math.Floor keeps the value whole, so the next % 16 sees the next digit.
                vDecVal = Math.Floor(vDecVal / 16);
            }
            while (vDecVal > 0);

            return Hex;

        }
        public static double BinToDec(string Bin)
        {

            double Temp;
            double Retval = 0;
            int A = 0;

            for (Temp = Bin.Length, A = 1; A <= Temp; A += 1)
            {
            }

            return Retval;

        }
        /// <summary>
        /// Turns a non-negative int into upper-case hex using the digit table. Digits are collected
        /// low first, then reversed.
        /// </summary>
        private string IntToHexString(int y)
        {
            // convert number to hex
            string[] hexDigit = {
                "0", "1", "2", "3", "4", "5", "6", "7", "8",
                "9", "A", "B", "C", "D", "E", "F" };
            string x = null;
            string HexString = null;
            int yy = 0;

            // The loop appends y % 16 and stops once y itself is below 16. For 300: "C", y=18;
            // "C2", y=1; "C21", stop. Reversed this gives "12C". 0 gives "0".
            while (true)
            {
                yy = y % 16;
                x = x + hexDigit[yy];

                if (y < 16)
                {
                    break;
                }
                else
                {
                    y = y / 16;
                }
            }

            for (int i = x.Length - 1; i >= 0; i--) HexString = HexString + x[i];

            return HexString;
        }


        /// <summary>
        /// Scales each 8-bit channel to the 0-31 range and returns a Color made from those small
        /// values as they are, without scaling them back up. White becomes (31, 31, 31).
        /// </summary>
        private Color ColorToPesColor(Color rgb)
        {
            // Rounding to the nearest step: 255 maps to 31, and 128 maps to Round(15.56) = 16.
            Int32 R5 = (Int32)Math.Round(((double)rgb.R / 255) * 31);
            Int32 G5 = (Int32)Math.Round(((double)rgb.G / 255) * 31);
            Int32 B5 = (Int32)Math.Round(((double)rgb.B / 255) * 31);

            string bit5;

            bit5 = DecToBin(R5);
            string R5_bin = bit5;

            bit5 = DecToBin(G5);
            string G5_bin = bit5;

            bit5 = DecToBin(B5);
            string B5_bin = bit5;

            if (R5_bin == "0") R5_bin = "00000";
            if (G5_bin == "0") G5_bin = "00000";
            if (B5_bin == "0") B5_bin = "00000";

            string monadic_bin;
            monadic_bin = Convert.ToString(1) + B5_bin + G5_bin + R5_bin;

            string monadic_hex;
            monadic_hex = BinToHex(monadic_bin);

            return Color.FromArgb(R5, G5, B5);
        }



        #endregion

        #region UDÁLOSTI HRÁČI
        /// <summary>
        /// Return in this field moves focus to the contract box.
        /// </summary>
        private void FocusTeamNameOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) contractMaskedTextBox.Focus();

        }

        /// <summary>
        /// Returns the largest of the three. On ties the earlier argument is kept, which does not
        /// change the value.
        /// </summary>
        private int MaxOfThree(int red, int green, int blue)
        {
            // Find the greatest number out of red, green and blue.
            int theGreatest = red;
            if (green > theGreatest) theGreatest = green;
            if (blue > theGreatest) theGreatest = blue;
            return theGreatest;
        }

        /// <summary>
        /// Mouse handler shared by the three fan-colour panels of the focused team. The left button
        /// edits the colour in a dialog, the middle button pastes a colour, and the right button
        /// copies one. Each panel owns a fixed byte pair in fanousciBarvy: panel two uses [0],[1],
        /// panel one uses [2],[3] and panel three uses [4],[5].
        /// </summary>
        private void HandlePanelMouseDown(object sender, MouseEventArgs e)
        {
            // Without a focused team row there is nothing to edit, so every button does nothing.
            if (listViewTeams.FocusedItem == null) return;
            TeamPES t_team = _ListOfTeams[listViewTeams.FocusedItem.Index];

            switch (e.Button)
            {
                case MouseButtons.Left:
                    vyber_barev FormVyber = new vyber_barev();

                    // The dialog's two numeric boxes are preloaded with the panel's current byte
                    // pair.
                    if (sender == shirtPanelTwo)
                    {
                        FormVyber.numericUpDown0.Value = t_team.fanousciBarvy[0];
                        FormVyber.numericUpDown1.Value = t_team.fanousciBarvy[1];

                    }

                    if (sender == shirtPanelOne)
                    {
                        FormVyber.numericUpDown0.Value = t_team.fanousciBarvy[2];
                        FormVyber.numericUpDown1.Value = t_team.fanousciBarvy[3];
                    }
                    if (sender == shirtPanelThree)
                    {
                        FormVyber.numericUpDown0.Value = t_team.fanousciBarvy[4];
                        FormVyber.numericUpDown1.Value = t_team.fanousciBarvy[5];
                    }
                    // Cancel leaves the team's bytes and the panel colour unchanged.
                    if (FormVyber.ShowDialog() != DialogResult.OK) break;

                    // Only the first byte from BitConverter.GetBytes is kept, which on
                    // little-endian machines is the low byte, so an entered 300 would be stored as
                    // 44. The panel colour then comes from byte0 + byte1 * 256; for example, bytes
                    // 0x34 and 0x12 give 0x1234.
                    byte[] colorvalue = new byte[2];
                    byte[] col0 = BitConverter.GetBytes((int)FormVyber.numericUpDown0.Value);
                    byte[] col1 = BitConverter.GetBytes((int)FormVyber.numericUpDown1.Value);
                    colorvalue[0] = col0[0];
                    colorvalue[1] = col1[0];

                    FormVyber.Close();

                    if (sender == shirtPanelTwo)
                    {
                        t_team.fanousciBarvy[0] = colorvalue[0];
                        t_team.fanousciBarvy[1] = colorvalue[1];
                    }
                    else
                        if (sender == shirtPanelOne)
                    {
                        t_team.fanousciBarvy[2] = colorvalue[0];
                        t_team.fanousciBarvy[3] = colorvalue[1];
                    }

                    else
                        if (sender == shirtPanelThree)
                    {
                        t_team.fanousciBarvy[4] = colorvalue[0];
                        t_team.fanousciBarvy[5] = colorvalue[1];
                    }

                    ((Panel)sender).BackColor = editor.Framework.PESColorUtils.int_2_PEScolor(colorvalue[0] + (colorvalue[1] << 8));
                    break;

                // Paste reads a byte array from the private "PesColor" clipboard format. Any
                // exception, such as a clipboard that is busy or holds different data, is
                // swallowed and changes nothing.
                case MouseButtons.Middle:
                    try
                    {
                        if (Clipboard.ContainsData("PesColor") == true)
                        {
                            // Only the first two bytes are used, matching the two-byte array the
                            // right-button branch stores.
                            byte[] colordata = (byte[])Clipboard.GetData("PesColor");
                            if (sender == shirtPanelTwo)
                            {
                                t_team.fanousciBarvy[0] = colordata[0];
                                t_team.fanousciBarvy[1] = colordata[1];
                            }

                            else
                                if (sender == shirtPanelOne)
                            {
                                t_team.fanousciBarvy[2] = colordata[0];
                                t_team.fanousciBarvy[3] = colordata[1];
                            }

                            else
                                if (sender == shirtPanelThree)
                            {
                                t_team.fanousciBarvy[4] = colordata[0];
                                t_team.fanousciBarvy[5] = colordata[1];
                            }

                            ((Panel)sender).BackColor = editor.Framework.PESColorUtils.int_2_PEScolor(colordata[0] + (colordata[1] << 8));
                        }
                    }
                    catch { }
                    break;

                // Copy puts the panel's two bytes on the clipboard under "PesColor" so that a
                // middle click on any panel, even on another team, can paste them.
                case MouseButtons.Right:
                    try
                    {
                        // Starts as {0, 0}, so a sender that is none of the three panels copies a
                        // zero pair.
                        byte[] colordata = new byte[2] { 0, 0 };
                        if (sender == shirtPanelTwo)
                        {
                            colordata[0] = t_team.fanousciBarvy[0];
                            colordata[1] = t_team.fanousciBarvy[1];
                        }
                        if (sender == shirtPanelOne)
                        {
                            colordata[0] = t_team.fanousciBarvy[2];
                            colordata[1] = t_team.fanousciBarvy[3];
                        }
                        if (sender == shirtPanelThree)
                        {
                            colordata[0] = t_team.fanousciBarvy[4];
                            colordata[1] = t_team.fanousciBarvy[5];
                        }
                        Clipboard.SetData("PesColor", colordata);
                    }
                    catch { }
                    break;
                case MouseButtons.None:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
            }
        }

        /// <summary>
        /// Sums each digit times 16 to the power of its distance from the right end. For example,
        /// "1A" gives 1*16 + 10 = 26. An empty string returns 0.
        /// </summary>
        private int HexStringToInt(String sHex)
        {
            int iLength = sHex.Length;
            int iConvert = 0;
            for (int i = 0; i < sHex.Length; i++)
            {
                String sStrVal = sHex[i].ToString();
                double dB = Convert.ToInt32(sHex.Length) - (i + 1);
                iConvert += Convert.ToInt32(HexDigitValue(sHex[i]) * (Math.Pow(16, dB)));
            }
            return Convert.ToInt32(iConvert);
        }

        /// <summary>
        /// Only upper-case A to F map to 10 to 15. Every other character goes to Convert.ToInt32 on
        /// its text, so lower-case letters or other non-digits throw a FormatException.
        /// </summary>
        private int HexDigitValue(char sHex)
        {
            if (sHex == 'A') return 10;
            if (sHex == 'B') return 11;
            if (sHex == 'C') return 12;
            if (sHex == 'D') return 13;
            if (sHex == 'E') return 14;
            if (sHex == 'F') return 15;
            else
                return Convert.ToInt32(sHex.ToString());
        }
        #endregion

        #region UDÁLOSTI STAHOVÁNÍ
        /// <summary>
        /// Lists the home player-kit slot of each team with its name in the selected language.
        /// Teams whose slot equals INVALID_ID are left out.
        /// </summary>
        private void ExportKitSlots(object sender, EventArgs e)
        {
            System.Text.StringBuilder kit_list = new System.Text.StringBuilder();
            // The header line starts with '#', which sets it apart from the SlotID;Teamname data
            // lines below it.
            kit_list.AppendLine("#SlotID;Teamname");
            for (int i = 0; i < _ListOfTeams.Count; i++)
            {
                TeamPES t = _ListOfTeams[i];
                if (t.Kits.PlayerHome.SlotId != Data.Hodnoty.INVALID_ID)
                    kit_list.AppendLine(string.Format("{0};{1}", t.Kits.PlayerHome.SlotId, t.Names[Nastaveni._CFG_zvolenyJazyk]));
            }

            //Saving CSV file
            zapisSoubor(Data.KonfiguracniSoubory.Kit + "_" + System.DateTime.Now.ToString("yyyy-MM-dd"), kit_list.ToString());
            // The file name is the configured kit path plus an underscore and the current
            // yyyy-MM-dd date, with no extension added here. The status text repeats the same
            // name.
            textBox_InfoLabelVMenu.Text = "soubor " + Data.KonfiguracniSoubory.Kit + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + " vytvoren ...";
        }

        #endregion

        #region UDÁLOSTI FM

        /// <summary>
        /// Deliberately empty click handler.
        /// </summary>
        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nacitani FM hracu podle klubu nebo podle narodnosti.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadFmPlayers(object sender, EventArgs e)
        {
            // While this flag is set, UpdateFmCheckedCount returns at once, so filling the list
            // does not recount checked rows for each item.
            _TMP_nacitaniFMudaju = true;
            int progressBarPosition = 0;


            // A wait cursor and a modeless loading window owned by this form are shown. DoEvents
            // and Refresh let them paint before the loop starts.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            nahravani okno = new nahravani(this);
            okno.Owner = this;
            okno.Show();
            Application.DoEvents();

            okno.labelLoadInfo.Text = "     Loading players ...";
            okno.Refresh();

            listViewSeznamHracuFM.Items.Clear();
            listViewSeznamHracuFM.BeginUpdate();

            // The array is sized by CountMatchingFmPlayers using the same sender and filter text.
            // The two filters must stay identical, or the array gets unfilled slots or too few
            // slots. A sender that is neither button gives an empty array, and no rows are added.
            ListViewItem[] list = new ListViewItem[CountMatchingFmPlayers(sender)];

            //DATABASE LOADING
            if (sender == shirtSleeveApplyButton)
            {
                // The club filter keeps players whose club starts with the combo text. Empty text
                // matches every player.
                for (int i = 0; i < _ListOfFMPlayers.Count; i++)
                {
                    Application.DoEvents();

                    // StartsWith and Contains use the default string comparison, so the match is
                    // case-sensitive.
                    if (_ListOfFMPlayers[i].Club.StartsWith(shirtSleeveComboBox.Text) == true)
                    {
                        list[progressBarPosition] = new ListViewItem();
                        PlayerFM p = _ListOfFMPlayers[i];
                        list[progressBarPosition].Text = p.PlayerName;
                        // The second column stores the player's index into _ListOfFMPlayers, which
                        // ties the row back to the source list.
                        list[progressBarPosition].SubItems.Add(i.ToString());
                        list[progressBarPosition].SubItems.Add(p.Nationality);
                        list[progressBarPosition].SubItems.Add(p.Club);
                        list[progressBarPosition].SubItems.Add(p.Position);
                        progressBarPosition++;
                    }
                }
            }
            else if (sender == fmSearchButton)
            {
                // The nationality filter keeps players whose nationality text contains the combo
                // text anywhere, so a name listed after a '/' also matches.
                for (int i = 0; i < _ListOfFMPlayers.Count; i++)
                {
                    Application.DoEvents();

                    if (_ListOfFMPlayers[i].Nationality.Contains(fmNationalityComboBox.Text) == true)
                    {
                        list[progressBarPosition] = new ListViewItem();
                        PlayerFM p = _ListOfFMPlayers[i];
                        list[progressBarPosition].Text = p.PlayerName;
                        list[progressBarPosition].SubItems.Add(i.ToString());
                        list[progressBarPosition].SubItems.Add(p.Nationality);
                        list[progressBarPosition].SubItems.Add(p.Club);
                        list[progressBarPosition].SubItems.Add(p.Position);
                        progressBarPosition++;
                    }
                }
            }

            // All rows are added in one AddRange between BeginUpdate and EndUpdate, so the list
            // redraws once.
            listViewSeznamHracuFM.Items.AddRange(list);

            listViewSeznamHracuFM.EndUpdate();

            _TMP_nacitaniFMudaju = false;

            // The list is enabled only once it has rows. An empty result does not disable it here.
            if (listViewSeznamHracuFM.Items.Count > 0) listViewSeznamHracuFM.Enabled = true;

            if (sender == shirtSleeveApplyButton)
                SelectedNameLabel.Text = shirtSleeveComboBox.Text;
            else
                if (sender == fmSearchButton)
                SelectedNameLabel.Text = fmNationalityComboBox.Text;

            // The button caption pairs the focused game team with the chosen club or nationality
            // in upper case, or with a placeholder when no team row is focused.
            if (OfListView.FocusedItem != null) OfSelectButton.Text = OfListView.FocusedItem.Text + "  <<  " + SelectedNameLabel.Text.ToUpper();
            else OfSelectButton.Text = "selected team  <<  " + SelectedNameLabel.Text.ToUpper();
            okno.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Counts matches with exactly the same conditions LoadFmPlayers uses, so the array it
        /// sizes is filled exactly.
        /// </summary>
        private int CountMatchingFmPlayers(object sender)
        {
            int poc = 0;
            if (sender == shirtSleeveApplyButton)
            {
                for (int i = 0; i < _ListOfFMPlayers.Count; i++)
                    if (_ListOfFMPlayers[i].Club.StartsWith(shirtSleeveComboBox.Text) == true) poc++;
            }
            else if (sender == fmSearchButton)
            {
                for (int i = 0; i < _ListOfFMPlayers.Count; i++)
                    if (_ListOfFMPlayers[i].Nationality.Contains(fmNationalityComboBox.Text) == true) poc++;
            }
            return poc;
        }

        /// <summary>
        /// Recounts all checked FM rows on each check change. The count box is hidden at zero and
        /// otherwise shows the number.
        /// </summary>
        private void UpdateFmCheckedCount(object sender, ItemCheckedEventArgs e)
        {
            // Skipped while LoadFmPlayers is filling the list.
            if (_TMP_nacitaniFMudaju) return;
            int pocitadlo = 0;
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
            {
                if (item != null && item.Checked)
                    pocitadlo++;
            }
            if (pocitadlo == 0) HiddenZeroBox.Visible = false;
            else HiddenZeroBox.Visible = true;
            HiddenZeroBox.Text = pocitadlo.ToString();
        }




        /// <summary>
        /// Static lookup of the first player whose Id equals the argument. Returns that player's
        /// indexHraceOF, or -1 when no player matches.
        /// </summary>
        public static int najdiHraceDleLongIDaVratPoradiOF(long idHrace)
        {
            for (int i = 0; i < _ListOfPlayers.Count; i++)
                if (idHrace == _ListOfPlayers[i].Id) return _ListOfPlayers[i].indexHraceOF;

            return -1;
        }

        /// <summary>
        /// Picks the best position label or labels from fifteen FM scores. Scores are checked in a
        /// fixed order. A strictly higher score replaces the label and raises the bar, and an equal
        /// score adds ", label". Because the bar starts at 10, a score must be above 10 to start a
        /// label, and if all scores are 10 or lower the result is empty.
        /// </summary>
        private string ComputeFmPositions(double P_GK, Double P_SWP, double P_CB, Double P_RB, Double P_LB, Double P_RMF, double P_LMF, Double P_DMF, double P_CMF, Double P_RWF, Double P_LWF, Double P_AMF, double P_RF, Double P_LF, double P_CF)
        {
            double P_max = 10;
            string P = "";

            // GK comes first and is only compared with greater-than, since nothing can tie with it
            // yet.
            if (P_GK > P_max)
            {
                P = "GK";
                P_max = P_GK;
            }

            if (P_SWP > P_max)
            {
                P = "SWP";
                P_max = P_SWP;
            }
            else if (P_SWP == P_max) P += ",SWP";

            if (P_CB > P_max)
            {
                P = "CB";
                P_max = P_CB;
            }
            else if (P_CB == P_max) P += ",CB";

            if (P_LB > P_max)
            {
                P = "LB";
                P_max = P_LB;
            }
            else if (P_LB == P_max) P += ",LB";

            if (P_RB > P_max)
            {
                P = "RB";
                P_max = P_RB;
            }
            else if (P_RB == P_max) P += ",RB";

            // The side scores map to different labels than their parameter names: LMF yields
            // "LB,LMF", RMF yields "RB,RMF", LWF yields "LMF" and RWF yields "RMF".
            if (P_LMF > P_max)
            {
                P = "LB,LMF";
                P_max = P_LMF;
            }
            else if (P_LMF == P_max) P += ",LB,LMF";

            if (P_RMF > P_max)
            {
                P = "RB,RMF";
                P_max = P_RMF;
            }
            else if (P_RMF == P_max) P += ",RB,RMF";

            if (P_DMF > P_max)
            {
                P = "DMF";
                P_max = P_DMF;
            }
            else if (P_DMF == P_max) P += ",DMF";

            if (P_CMF > P_max)
            {
                P = "CMF";
                P_max = P_CMF;
            }
            else if (P_CMF == P_max) P += ",CMF";

            if (P_LWF > P_max)
            {
                P = "LMF";
                P_max = P_LWF;
            }
            else if (P_LWF == P_max) P += ",LMF";

            if (P_RWF > P_max)
            {
                P = "RMF";
                P_max = P_RWF;
            }
            else if (P_RWF == P_max) P += ",RMF";

            if (P_AMF > P_max)
            {
                P = "AMF";
                P_max = P_AMF;
            }
            else if (P_AMF == P_max) P += ",AMF";

            // For the left and right forward scores, the label depends on CF compared with the bar
            // before it rises: CF above gives the WF label, CF below gives the MF label, and a tie
            // gives both. For example, with the bar at 15, LF 16 and CF 12, the result becomes
            // "LMF" and the bar becomes 16.
            if (P_LF > P_max)
            {
                if (P_CF > P_max) P = "LWF";
                else if (P_CF < P_max) P = "LMF";
                else P = "LMF,LWF";
                P_max = P_LF;
            }
            else if (P_LF == P_max)
                if (P_CF > P_max) P += ",LWF";
                else if (P_CF < P_max)
                { if (P.Contains("LMF") == false) P += ",LMF"; }
                else { if (P.Contains("LMF") == false) P += ",LMF,LWF"; else P += ",LWF"; }

            if (P_RF > P_max)
            {
                if (P_CF > P_max) P = "RWF";
                else if (P_CF < P_max) P = "RMF";
                else P = "RMF,RWF";
                P_max = P_RF;
            }
            else if (P_RF == P_max)
                if (P_CF > P_max) P += ",RWF";
                else if (P_CF < P_max)
                { if (P.Contains("RMF") == false) P += ",RMF"; }
                else { if (P.Contains("RMF") == false) P += ",RMF,RWF"; else P += ",RWF"; }

            // CF is checked last, so a CF score above every other replaces any earlier label. For
            // example, CB 15 and CMF 15 give "CB,CMF", but adding CF 18 gives "CF".
            if (P_CF > P_max)
            {
                P = "CF";
                P_max = P_CF;
            }
            else if (P_CF == P_max) P += ",CF";

            return P;
        }

        /// <summary>
        /// Renames a game player from an FM player according to the name-format radio buttons and
        /// checkboxes, sets the shirt name, and returns one semicolon-separated report line. Both
        /// ids are indexes into the FM and game player lists and are cast to int.
        /// </summary>
        private string BuildImportLine(long p_id, long FM_id, bool chckbx_short, bool chckbx_hackyYesNo, bool radiobutChck_freeNationalityYesNo)
        {
            PlayerFM PlejerFM = _ListOfFMPlayers[(int)(FM_id)];
            PlayerPES PlejerPES = _ListOfPlayers[(int)p_id];

            Random rand = new Random();

            string deleniJmenaNaCastiNaJmenoAPrijmeni = ",";
            // The FM name is split on commas with empty parts dropped. The first part becomes the
            // shirt name, and the second part, when present, is used by the formats below. A name
            // with no non-empty part leaves the array empty, so the later [0] access throws.
            string[] ListOfPlayerNames = PlejerFM.PlayerName.Split(deleniJmenaNaCastiNaJmenoAPrijmeni.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            string deleniNarodnostiFMpodleKteryByluHracOriginalniPriFM = "/";
            // Only the first '/'-separated nationality is tried in the combo, after trimming.
            string[] Tmp_NarodnostiFM = PlejerFM.Nationality.Split(deleniNarodnostiFMpodleKteryByluHracOriginalniPriFM.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // The fallback is assigned before the FM nationality. The combo's Text after both
            // assignments is what the report line records.
            comboBox_Teams_Nationality.SelectedItem = "Free Nationality";
            comboBox_Teams_Nationality.SelectedItem = Tmp_NarodnostiFM[0].Trim();

            // The first part is kept before formatting, because the name formats below overwrite
            // ListOfPlayerNames[0].
            string Tmp_ShirtyNamePes = ListOfPlayerNames[0];

            //Pokud nejde o short name PES
            if (InjuryRadioTwo.Checked == true || InjuryRadioThree.Checked == true || InjuryRadioFour.Checked == true || InjuryRadioSix.Checked == true || InjuryRadioFive.Checked == true || chckbx_short == true || chckbx_hackyYesNo == true)
            {
                // With first part "Abc" and second part " Def", the outputs are: Three gives "Def
                // Abc", Two gives "D. Abc", Four gives "Abc D.", Five gives "ABC Def", and Six
                // gives "Def ABC". The hacky checkbox alone leaves "Abc", and otherwise the result
                // is "Abc Def". TrimStart removes the space left after the comma.
                if (ListOfPlayerNames.Length >= 2)
                {
                    // The radio buttons are tested in this order and the first checked one wins,
                    // so the checkboxes only matter when none of them is checked.
                    if (InjuryRadioThree.Checked == true)
                    {
                        ListOfPlayerNames[0] = ListOfPlayerNames[1].TrimStart() + " " + ListOfPlayerNames[0];
                    }
                    else
                        if (InjuryRadioTwo.Checked == true)
                    {
                        string inicial = ListOfPlayerNames[1].TrimStart();
                        ListOfPlayerNames[0] = char.ToUpper(inicial[0]) + ". " + ListOfPlayerNames[0];
                    }
                    else
                        if (InjuryRadioFour.Checked == true)
                    {
                        string prijmeni = ListOfPlayerNames[1].TrimStart();
                        ListOfPlayerNames[0] = ListOfPlayerNames[0] + " " + char.ToUpper(prijmeni[0]) + ".";
                    }

                    else
                        if (InjuryRadioFive.Checked == true)
                    {
                        string prijmeni = ListOfPlayerNames[1].TrimStart();
                        ListOfPlayerNames[0] = ListOfPlayerNames[0].ToUpper() + " " + ListOfPlayerNames[1].TrimStart();
                    }

                    else
                        if (InjuryRadioSix.Checked == true)
                    {
                        string prijmeni = ListOfPlayerNames[1].TrimStart();
                        ListOfPlayerNames[0] = ListOfPlayerNames[1].TrimStart() + " " + ListOfPlayerNames[0].ToUpper();
                    }
                    else
                        if (chckbx_hackyYesNo == true)
                    {
                    }
                    else
                    {
                        ListOfPlayerNames[0] = ListOfPlayerNames[0] + " " + ListOfPlayerNames[1].TrimStart();
                    }
                }
                else
                {
                    //Pokud je jmeno bez krestniho nebo je to nejak divne, tak se zvedne na velka pismena
                    if (InjuryRadioSix.Checked == true || InjuryRadioFive.Checked == true)
                    {
                        // A single-part name still gets upper-cased under formats Five and Six, so
                        // it matches their upper-case style.
                        if (ListOfPlayerNames.Length == 1)
                            ListOfPlayerNames[0] = ListOfPlayerNames[0].ToUpper();
                    }
                }
            }

            //Nastavi se jmeno hrace
            PlejerPES.SetPlayerNameByActualConfiguration(ListOfPlayerNames[0]);

            // The shirt name uses the saved first part, not the formatted display name.
            ListOfPlayerNames[0] = Tmp_ShirtyNamePes;
            // The shirt name is upper-cased and passed through OdstranHacky. Then apostrophes are
            // removed and Æ and ß are spelled out as AE and SS.
            PlejerPES.ShirtName = OdstranHacky(ListOfPlayerNames[0].ToUpper());
            if (PlejerPES.ShirtName.Contains("'")) PlejerPES.ShirtName = PlejerPES.ShirtName.Replace("'", "").ToUpper();
            if (PlejerPES.ShirtName.Contains("Æ")) PlejerPES.ShirtName = PlejerPES.ShirtName.Replace("Æ", "AE").ToUpper();
            if (PlejerPES.ShirtName.Contains("ß")) PlejerPES.ShirtName = PlejerPES.ShirtName.Replace("ß", "SS").ToUpper();

            // Report columns are: game name; club (klubNarodak); a name marker; FM name; FM club;
            // registered position in upper case; nationality text. Each line ends with \n.
            string vystupniText = PlejerPES.PlayerName + ";" + PlejerPES.ClubName2 + " (" + PlejerPES.klubNarodak + "); << = name = ;";
            vystupniText += PlejerFM.PlayerName + ";" + PlejerFM.Club + ";" + PlejerPES.RegisteredPosition.ToUpper() + ";" + comboBox_Teams_Nationality.Text + "\n";
            return vystupniText;
        }

        /// <summary>
        /// Overwrites the game player's ratings from the football-manager player and returns a
        /// report line. The first flag chooses KeepGeneralSettingsAndPositions/Complete or
        /// MainFormUpdate/MainFormCreate. onlyUpgrade picks the first form of each pair.
        /// </summary>
        private string RecalculatePlayerLine(long p_id, long FM_id, bool v2_calculationBasedOnOFB, bool onlyUpgrade)
        {
            // The report starts with the game player's name and club read before the recalculation
            // runs, so it records them as they were.
            PlayerFM playerFM = _ListOfFMPlayers[(int)FM_id];

            PlayerPES playerPES = _ListOfPlayers[(int)p_id];
            string vystupniText = playerPES.PlayerName + ";" + playerPES.ClubName2 + " (" + playerPES.klubNarodak + "); << == ;";

            if (v2_calculationBasedOnOFB == true)
                playerPES.RecalculateByFmStats(playerFM, onlyUpgrade ? FmCalculationType.KeepGeneralSettingsAndPositions : FmCalculationType.Complete);
            else
                playerPES.RecalculateByFmStats(playerFM, onlyUpgrade ? FmCalculationType.MainFormUpdate : FmCalculationType.MainFormCreate);

            // When the transfer-detail box is checked, the face mode is forced to "Build" after
            // the recalculation.
            if (transferDetailCheckBox.Checked == true) playerPES.FaceMode = "Build";

            // The position column is read after the recalculation, so it shows the result.
            vystupniText += playerFM.PlayerName + ";" + playerFM.Club + ";" + playerPES.RegisteredPosition.ToUpper() + ";" + comboBox_Teams_Nationality.Text + "\n";
            return vystupniText;
        }

        /// <summary>
        /// Checks every FM row. Each change raises ItemChecked once, so any handler on that event
        /// runs once per row.
        /// </summary>
        private void CheckAllFmPlayers(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
                item.Checked = true;
        }

        /// <summary>
        /// Flips the check state of every FM row, so checked and unchecked rows swap.
        /// </summary>
        private void InvertFmPlayerChecks(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
                item.Checked = !item.Checked;
        }
        #endregion

        #endregion





    }
}
