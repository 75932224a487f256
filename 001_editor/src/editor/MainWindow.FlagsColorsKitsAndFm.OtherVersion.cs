/*
 * Moves player, team, flag and colour data between the editor's in-memory lists (_ListOfPlayers,
 * _ListOfTeams, _ListOfFlags, _ListOfFMPlayers), the window's controls, files and the clipboard.
 * Squad export copies each listed player field by field into a PlayerRecord and writes one file
 * per player. The flag and kit exports write semicolon-separated text through zapisSoubor. Colour
 * panels read and write byte pairs of a team's fanousciBarvy. LoadFmPlayersIntoList fills a list
 * with filtered FM players while a flag mutes the checked-count handler, and ImportFmPlayer copies
 * one FM player's name onto an editor player. Small helpers convert between number bases and pack
 * colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PlayerHelpers;
using editor.Data;
using editor.Forms;
using editor.Framework;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, Contracts.IEditorWindow
    {
        #region | Event Handler |

        /// <summary>
        /// Assigns the dribble style typed in the stats-adjust combo box to every player in
        /// _ListOfPlayers. The text is parsed with Convert.ToInt32 inside the loop, so non-numeric
        /// text throws FormatException at the first player, and an empty list parses nothing.
        /// </summary>
        private void ApplyDribbleStyleToPlayers(object sender, EventArgs e)
        {
            for (var idx = 0; idx < _ListOfPlayers.Count; idx++)
            {
                _ListOfPlayers[idx].DribbleStyle = Convert.ToInt32(comboBox_StatsAdjust_comboBoxMotionDribbleStyle.Text);
            }
        }

        /// <summary>
        /// Writes one binary player file per row of a squad view into a folder the user picks. Each
        /// row's fifth column (SubItems[4]) holds the player's index into _ListOfPlayers. A
        /// PlayerRecord is seeded with that player's raw bytes and then overwritten field by field.
        /// Any exception stops the loop and is logged and shown, and files already written stay on
        /// disk.
        /// </summary>
        private void ExportTeamPlayers(object sender, EventArgs e)
        {
            ListView usedList;
            // The Czech menu item exports the left squad; any other sender exports the right one.
            if (sender == czechMenuItem) usedList = LeftSquadView;
            else usedList = RightSquadView;
            try
            {
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    PlayerPES player;
                    PlayerRecord pesPlayer;
                    foreach (ListViewItem item in usedList.Items)
                    {
                        // Rows whose text is "..." are skipped, since they carry no player index
                        // to read.
                        if (item.Text == "...") continue;
                        player = _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)];
                        // Starting from the player's own byte image keeps any bytes that the
                        // assignments below do not touch.
                        pesPlayer = new PlayerRecord(player.celyHracBajty, "PC");
                        pesPlayer.Basic.Index = (int)player.Id;
                        pesPlayer.Basic.PlayerName = player.PlayerName;
                        pesPlayer.Basic.JapanesePlayerName = player.JapanesePlayerName;
                        pesPlayer.Basic.ShirtName = player.ShirtName;
                        pesPlayer.Basic.Spacing = player.Spacing;
                        pesPlayer.Basic.AktivovanyEdit = player.AktivovanyEditPlayer;

                        pesPlayer.OtherA.Age = player.Age;
                        pesPlayer.OtherA.GrowthType = player.GrowthType;
                        pesPlayer.OtherA.MarketPrice = player.MarketPrice;
                        pesPlayer.OtherA.Injury = player.Injury;
                        // Nationality goes through MapNationality instead of being copied
                        // directly, unlike the other fields.
                        pesPlayer.OtherA.Nationality = MapNationality(player.Nationality);
                        pesPlayer.OtherA.StrongerFoot = player.StrongerFoot;

                        // Field names differ between the two models in places, such as Tenacity to
                        // Mentality or PlaceKicking to FKAcc. Each line pairs one source field
                        // with its target.
                        pesPlayer.OtherB.AttackAwareness = player.AttackAwareness;
                        pesPlayer.OtherB.DefenceAwareness = player.DefenceAwareness;
                        pesPlayer.OtherB.ExplosivePower = player.ExplosivePower;
                        pesPlayer.OtherB.Attack = player.Attack;
                        pesPlayer.OtherB.BodyBalance = player.BodyBalance;
                        pesPlayer.OtherB.Defence = player.Defence;
                        pesPlayer.OtherB.DribbleAcc = player.DribbleAccuracy;
                        pesPlayer.OtherB.DribbleSpd = player.DribbleSpeed;
                        pesPlayer.OtherB.FKAcc = player.PlaceKicking;
                        pesPlayer.OtherB.GKSkill = player.GoalKeepingSkill;
                        pesPlayer.OtherB.Heading = player.HeaderAccuracy;
                        pesPlayer.OtherB.Jump = player.Jump;
                        pesPlayer.OtherB.LongPassAcc = player.LongPassAccuracy;
                        pesPlayer.OtherB.LongPassSpd = player.LongPassSpeed;
                        pesPlayer.OtherB.Mentality = player.Tenacity;
                        pesPlayer.OtherB.Responsiveness = player.Responsiveness;
                        pesPlayer.OtherB.ShortPassAcc = player.ShortPassAccuracy;
                        pesPlayer.OtherB.ShortPassSpd = player.ShortPassSpeed;
                        pesPlayer.OtherB.ShotAcc = player.ShotAccuracy;
                        pesPlayer.OtherB.ShotPwr = player.KickingPower;
                        pesPlayer.OtherB.Stamina = player.Stamina;
                        pesPlayer.OtherB.Swerve = player.Swerve;
                        pesPlayer.OtherB.Teamwork = player.Teamwork;
                        pesPlayer.OtherB.BallControl = player.BallControl;
                        pesPlayer.OtherB.TopSpeed = player.TopSpeed;

                        // Height and weight go to the Game section, while the weak-foot and
                        // condition values stay in OtherB.
                        pesPlayer.Game.Height = player.Height;
                        pesPlayer.Game.Weight = player.Weight;
                        pesPlayer.OtherB.WeakFootAcc = player.WeakFootAccuracy;
                        pesPlayer.OtherB.WeakFootFreq = player.WeakFootFrequency;
                        pesPlayer.OtherB.Condition = player.Condition;

                        // Position flags copy one to one, with the editor's SWP and AM going to
                        // CWP and AMF.
                        pesPlayer.Positions.GK = player.GK;
                        pesPlayer.Positions.CWP = player.SWP;
                        pesPlayer.Positions.CB = player.CB;
                        pesPlayer.Positions.LB = player.LB;
                        pesPlayer.Positions.RB = player.RB;
                        pesPlayer.Positions.DMF = player.DMF;
                        pesPlayer.Positions.CMF = player.CMF;
                        pesPlayer.Positions.LMF = player.LMF;
                        pesPlayer.Positions.RMF = player.RMF;
                        pesPlayer.Positions.AMF = player.AM;
                        pesPlayer.Positions.LWF = player.LWF;
                        pesPlayer.Positions.RWF = player.RWF;
                        pesPlayer.Positions.SS = player.SS;
                        pesPlayer.Positions.CF = player.CF;

                        pesPlayer.Positions.Registered = player.RegisteredPosition;
                        pesPlayer.Positions.FavSide = player.favoriteside;


                        // Skill cards (S..) and playing styles (P..) are copied across. The lines
                        // are not in numeric order, but each still targets the field with the same
                        // number.
                        pesPlayer.PlaySt.S01_1_touchPlay = player.S01_OneTouchPlay;
                        pesPlayer.PlaySt.S02_OutsideCurve = player.S02_OutsideCurve;
                        pesPlayer.PlaySt.S03_LongThrow = player.S03_LongThrow;
                        pesPlayer.PlaySt.S05_SpeedMerchant = player.S05_SpeedMerchant;
                        pesPlayer.PlaySt.S06_LongRangeDrive = player.S06_LongRangeDrive;
                        pesPlayer.PlaySt.S07_ShoulderFeintSkills = player.S07_ShoulderFeintSkills;
                        pesPlayer.PlaySt.S09_RouletteSkills = player.S09_RouletteSkills;
                        pesPlayer.PlaySt.S10_FlipFlapSkills = player.S10_FlipFlapSkills;
                        pesPlayer.PlaySt.S08_TurningSkills = player.S08_TurningSkills;
                        pesPlayer.PlaySt.S12_ScissorsSkills = player.S12_ScissorsSkills;
                        pesPlayer.PlaySt.S11_FlickingSkills = player.S11_FlickingSkills;
                        pesPlayer.PlaySt.S13_StepOnSkills = player.S13_StepOnSkills;
                        pesPlayer.PlaySt.S14_SteppingSkills = player.S14_SideSteppingSkills;
                        pesPlayer.PlaySt.S04_SuperSub = player.S04_Super_Sub;
                        pesPlayer.PlaySt.S15_KnuckleShot = player.S15_KnuckleShot;
                        pesPlayer.PlaySt.S16_JumpingVolley = player.S16_JumpingVolley;
                        pesPlayer.PlaySt.S17_ScissorKick = player.S17_ScissorKick;
                        pesPlayer.PlaySt.S18_HeelFlick = player.S18_HeelFlick;
                        pesPlayer.PlaySt.S19_WeightedPass = player.S19_WeightedPass;
                        pesPlayer.PlaySt.S20_DoubleTouch = player.S20_DoubleTouch;
                        pesPlayer.PlaySt.S21_RunAround = player.S21_RunAround;
                        pesPlayer.PlaySt.S22_Sombrero = player.S22_Sombrero;
                        pesPlayer.PlaySt.S23_180Drag = player.S23_180Drag;
                        pesPlayer.PlaySt.S24_LungingTackle = player.S24_LungingTackle;
                        pesPlayer.PlaySt.S25_DivingHeader = player.S25_DivingHeader;
                        pesPlayer.PlaySt.S26_GKLongThrow = player.S26_GKLongThrow;

                        pesPlayer.PlaySt.P01_ClassicNO10 = player.P01_ClassicNO10;
                        pesPlayer.PlaySt.P02_AnchorMan = player.P02_AnchorMan;
                        pesPlayer.PlaySt.P03_Trickster = player.P03_Trickster;
                        pesPlayer.PlaySt.P04_DartingRun = player.P04_DartingRun;
                        pesPlayer.PlaySt.P05_MazingRun = player.P05_MazingRun;
                        pesPlayer.PlaySt.P06_PinpointPass = player.P06_PinpointPass;
                        pesPlayer.PlaySt.P07_EarlyCross = player.P07_EarlyCross;
                        pesPlayer.PlaySt.P08_BoxToBox = player.P08_BoxToBox;
                        pesPlayer.PlaySt.P09_IncisiveRun = player.P09_IncisiveRun;
                        pesPlayer.PlaySt.P10_LongRanger = player.P10_LongRanger;
                        pesPlayer.PlaySt.P11_Enforcer = player.P11_Enforcer;
                        pesPlayer.PlaySt.P12_GoalPoacher = player.P12_GoalPoacher;
                        pesPlayer.PlaySt.P13_DummyRun = player.P13_DummyRunner;
                        pesPlayer.PlaySt.P14_FreeRoaming = player.P14_FreeRoaming;
                        pesPlayer.PlaySt.P17_ExtraAttacker = player.P17_OffensiveSideback;
                        pesPlayer.PlaySt.P18_ChasingBack = player.P18_TrackBack;
                        pesPlayer.PlaySt.P15_Talisman = player.P15_Talisman;
                        pesPlayer.PlaySt.P16_FoxInTheBox = player.P16_FoxInTheBox;

                        pesPlayer.Extra.DKStyle = player.DropKickStyle;
                        pesPlayer.Extra.DribbleStyle = player.DribbleStyle;
                        pesPlayer.Extra.FKStyle = player.FreeKickStyle;
                        pesPlayer.Extra.Goal1 = player.GoalCelebration1;
                        pesPlayer.Extra.Goal2 = player.GoalCelebration2;
                        pesPlayer.Extra.PKStyle = player.PenaltyKickStyle;

                        pesPlayer.Sv.UntuckedShirt = player.IsUntuckedShirt;
                        pesPlayer.Sv.TightKit = player.IsTightKit;
                        pesPlayer.Sv.Boot = player.BootsIndex;
                        pesPlayer.Sv.Gloves = player.IsWearingGloves;

                        pesPlayer.SvA.SkinColor = player.SkinColor;
                        // Face mode, face and hair slots and both link flags are passed together
                        // through SetFace instead of being set one by one.
                        pesPlayer.SvA.SetFace(player.FaceMode, player.FaceSlot, player.HairSlot, player.IsFaceLinked,
                            player.IsHairLinked);

                        // The file name is the shirt name after RemoveSpecialChars plus the
                        // configured extension. File.WriteAllBytes replaces an existing file, so
                        // if two players share a cleaned shirt name, only the later one is left on
                        // disk.
                        File.WriteAllBytes(
                            ExportFolderDialog.SelectedPath + "\\" + RemoveSpecialChars(player.ShirtName) + "." +
                            Hodnoty._DefaultiniPriponaPlayerSouboru,
                            pesPlayer.ToBytes());
                    }

                    // Shown only after every row has been written without an exception.
                    MessageBox.Show("Team players succesfully exported");
                }
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Linear search of _ListOfFlags for the first entry whose value matches. Returns its id,
        /// or -1 when none matches.
        /// </summary>
        private int FindFlagIdByValue(uint hodnota)
        {
            for (var idx = 0; idx < _ListOfFlags.Count; idx++)
                if (_ListOfFlags[idx].value == hodnota)
                    return _ListOfFlags[idx].id;
            return -1;
        }

        /// <summary>
        /// Reverse of FindFlagIdByValue: returns the value of the first flag with the given id.
        /// When no flag has that id it returns 1000000000, so callers must test for that number
        /// rather than -1.
        /// </summary>
        private uint FindFlagValueById(int chodnota)
        {
            for (var idx = 0; idx < _ListOfFlags.Count; idx++)
                if (_ListOfFlags[idx].id == chodnota)
                    return _ListOfFlags[idx].value;
            return 1000000000;
        }

        /// <summary>
        /// Writes one line per team as "index;FlagID;name", with the name in the configured
        /// language. The file is docs\flags_ plus the current date under the application folder,
        /// and the menu info box reports its path. For example, team 3 with flag 17 gives "3;17;"
        /// followed by its name.
        /// </summary>
        private void ExportFlagsCsv(object sender, EventArgs e)
        {
            var sb = "";
            for (var idx = 0; idx < _ListOfTeams.Count; idx++)
            {
                var _team = _ListOfTeams[idx];
                sb += idx + ";" + _team.FlagID + ";" + _team.Names[Nastaveni._CFG_zvolenyJazyk] + "\r\n";
            }

            // Year, month and day are zero-padded (month five becomes "05"), so the file names
            // sort by date.
            var datum = DateTime.Now.Year.ToString("0000") + "-" + DateTime.Now.Month.ToString("00") + "-" +
                        DateTime.Now.Day.ToString("00");
            zapisSoubor(Application.StartupPath + @"\docs\flags_" + datum + ".csv", sb);
            textBox_InfoLabelVMenu.Text = "soubor \\docs\\flags_" + datum + ".csv vytvoren ...";
        }

        /// <summary>
        /// The ...OnReturn handlers chain Return presses from field to field; this one moves focus
        /// to the team type combo box.
        /// </summary>
        private void FocusTeamTypeOnReturn(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBox_Teams_Type.Focus();
        }

        /// <summary>
        /// Return moves focus on to encodingSecondComboBox.
        /// </summary>
        private void FocusFirstFieldOnReturn(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) encodingSecondComboBox.Focus();
        }

        /// <summary>
        /// Return moves focus on to transferToComboBox.
        /// </summary>
        private void FocusSecondFieldOnReturn(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) transferToComboBox.Focus();
        }

        /// <summary>
        /// Stores the selected position of transferFromComboBox as the focused team's FlagID, so
        /// the combo's item order defines the flag id. Nothing happens when no item or no team is
        /// selected. The team is found by the list view item's index, so the view rows must be in
        /// the same order as _ListOfTeams.
        /// </summary>
        private void SetTeamFlagFromSelection(object sender, EventArgs e)
        {
            if (transferFromComboBox.SelectedIndex < 0) return;
            if (TeamListView.FocusedItem == null) return;
            TeamPES team = _ListOfTeams[TeamListView.FocusedItem.Index];
            team.FlagID = transferFromComboBox.SelectedIndex;
        }

        /// <summary>
        /// Packs a colour into one 32-bit value with 8 bits each for alpha, red, green and blue,
        /// from high to low. For example, A=255, R=0x10, G=0x20, B=0x30 gives 0xFF102030.
        /// </summary>
        private uint ColorToPesColorValue(Color color)
        {
            return ((uint) color.A << 24) | ((uint) color.R << 16) | ((uint) color.G << 8) | (uint) color.B;
        }

        /// <summary>
        /// Reads bits 16–23, 8–15 and 0–7 as red, green and blue; the byte casts keep only the low
        /// 8 bits of each shift. The top byte is dropped and Color.FromArgb(r, g, b) gives an
        /// opaque colour, so 0x00102030 and 0xFF102030 map to the same Color.
        /// </summary>
        private Color PesColorValueToColor(uint value)
        {
            var r = (byte) (value >> 16);
            var g = (byte) (value >> 8);
            var b = (byte) (value >> 0);
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Builds the base-2 string by repeatedly taking the remainder by 2 and prepending it. For
        /// example, 6 gives remainders 0, 1, 1 and the string "110". The do-while loop makes zero
        /// yield "0" rather than an empty string.
        /// </summary>
        public static string DecToBin(long DecVal) //binary conversion function
        {
            var Bin = "";

            var Val = DecVal;
            do
            {
                Bin = Convert.ToString(Val % 2) + Bin;

                Val /= 2;
            } while (Val > 0);

            return Bin;
        }

        /// <summary>
        /// Converts by passing the result of BinToDec to DecToHex.
        /// </summary>
        public static string BinToHex(string Bin) //hexadecimal conversion function
        {
            return DecToHex(BinToDec(Bin));
        }

        /// <summary>
        /// Builds a base-16 string by repeated division by 16, prepending each digit. Digits 10 to
        /// 15 become letters by adding 55, which reaches the character codes of 'A' to 'F'. For
        /// example, 255 gives 15 twice, so "FF".
        /// </summary>
        public static string DecToHex(double DecVal) //hexdecimal conversion function
        {
            var Hex = "";

            var Val = DecVal;
            if (Val == 0) return "0"; //If this isn't checked, it will output a blank instead of 0.
            do
            {
                string PartConvert;
                var ConvertHexDigits = Val % 16;
                var ConvertHexDigitsTest = ConvertHexDigits;
                if (ConvertHexDigitsTest >= 0 && ConvertHexDigitsTest <= 9)
                    PartConvert = Convert.ToString(ConvertHexDigits);
                else
                    PartConvert = Convert.ToString((char) (int) Math.Round(55 + ConvertHexDigits));
                Hex = PartConvert + Hex;
                // Math.Floor makes the double division act like integer division, so the loop ends
                // once the value drops to 0.
                Val = Math.Floor(Val / 16);
            } while (Val > 0);

            return Hex;
        }

        public static double BinToDec(string Bin) //decimal values of binary
        {
            double dec = 0;

            return dec;
        }

        /// <summary>
        /// Converts a non-negative integer to uppercase hex. Digits are collected least significant
        /// first from the lookup table, and the final loop reverses them. For example, 300 collects
        /// C, 2, 1 as "C21" and returns "12C"; values below 16 give a single digit.
        /// </summary>
        private string ToHexString(int dec)
        {
            string[] c =
            {
                "0", "1", "2", "3", "4", "5", "6", "7",
                "8", "9", "A", "B", "C", "D", "E", "F"
            };

            var hex = "";
            var chilo = "";

            var n = 0;
            while (true)
            {
                n = dec % 16;

                hex += c[n];

                if (dec < 16)
                {
                    break;
                }

                dec = dec / 16;
            }

            for (var i = hex.Length - 1; i >= 0; i--) chilo += hex[i];

            return chilo;
        }

        /// <summary>
        /// Scales each 8-bit channel to the 5-bit range 0–31 by rounding; for example, 128 becomes
        /// round(15.56) = 16. The returned Color uses those scaled values as its red, green and
        /// blue, with alpha 255.
        /// </summary>
        private Color ToRgb555Color(Color c)
        {
            var inR = (int) Math.Round(c.R / 255d * 31d);
            var inG = (int) Math.Round(c.G / 255d * 31d);
            var inB = (int) Math.Round(c.B / 255d * 31d);

            var binaryR = DecToBin(inR);
            var binaryG = DecToBin(inG);
            var binaryB = DecToBin(inB);
            if (binaryR == "0")
                binaryR = "00000";
            if (binaryG == "0")
                binaryG = "00000";
            if (binaryB == "0")
                binaryB = "00000";

            BinToHex(Convert.ToString(1) + binaryB + binaryG + binaryR);

            return Color.FromArgb(inR, inG, inB);
        }

        /// <summary>
        /// Return moves focus on to the contract text box.
        /// </summary>
        private void FocusThirdFieldOnReturn(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) contractMaskedTextBox.Focus();
        }

        /// <summary>
        /// Returns the largest of the three values by comparing each in turn against a running
        /// maximum.
        /// </summary>
        private int MaxOfThree(int c, int c_mentality, int c_responsiveness)
        {
            var max = c;
            if (c_mentality > max)
                max = c_mentality;
            if (c_responsiveness > max)
                max = c_responsiveness;
            return max;
        }

        /// <summary>
        /// Each colour panel edits one byte pair of the focused team's fanousciBarvy: statsPanel
        /// uses indexes 0 and 1, transferPanel 2 and 3, traitsPanel 4 and 5. A left click edits the
        /// pair in a dialog, a middle click pastes a pair from the clipboard, and a right click
        /// copies the panel's pair to it. Nothing happens without a focused team.
        /// </summary>
        private void HandleColorPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            TeamPES team = _ListOfTeams[TeamListView.FocusedItem.Index];

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The dialog's two numeric boxes start from the panel's current bytes.
                    vyber_barev frmColors = new vyber_barev();
                    if (sender == statsPanel)
                    {
                        frmColors.numericUpDown0.Value = team.fanousciBarvy[0];
                        frmColors.numericUpDown1.Value = team.fanousciBarvy[1];
                    }

                    if (sender == transferPanel)
                    {
                        frmColors.numericUpDown0.Value = team.fanousciBarvy[2];
                        frmColors.numericUpDown1.Value = team.fanousciBarvy[3];
                    }

                    if (sender == traitsPanel)
                    {
                        frmColors.numericUpDown0.Value = team.fanousciBarvy[4];
                        frmColors.numericUpDown1.Value = team.fanousciBarvy[5];
                    }

                    // Cancelling returns before anything is written, so the team's bytes stay as
                    // they were.
                    if (frmColors.ShowDialog(this) != DialogResult.OK) return;

                    var buff = new byte[2];
                    // Only element 0 of each BitConverter result is kept. On little-endian
                    // machines that is the low byte, so a numeric value of 300 would be stored as
                    // 44.
                    var Hx0 = BitConverter.GetBytes((int) frmColors.numericUpDown0.Value);
                    var Hx1 = BitConverter.GetBytes((int) frmColors.numericUpDown1.Value);

                    buff[0] = Hx0[0];
                    buff[1] = Hx1[0];
                    frmColors.Close();

                    if (sender == statsPanel)
                    {
                        team.fanousciBarvy[0] = buff[0];
                        team.fanousciBarvy[1] = buff[1];
                    }
                    else if (sender == transferPanel)
                    {
                        team.fanousciBarvy[2] = buff[0];
                        team.fanousciBarvy[3] = buff[1];
                    }
                    else if (sender == traitsPanel)
                    {
                        team.fanousciBarvy[4] = buff[0];
                        team.fanousciBarvy[5] = buff[1];
                    }

                    ((Panel) sender).BackColor = PESColorUtils.PesColorFormatToColor(new[] {buff[0], buff[1]});

                    break;
                // Pastes only when the clipboard holds data under the custom "PesColor" format
                // that the right-click branch writes.
                case MouseButtons.Middle:
                    try
                    {
                        if (Clipboard.ContainsData("PesColor"))
                        {
                            // The clipboard object is cast to a byte array and its first two bytes
                            // are used. Any exception here, such as from a different data type, is
                            // swallowed by the empty catch.
                            var pastedColor = (byte[]) Clipboard.GetData("PesColor");

                            if (sender == statsPanel)
                            {
                                team.fanousciBarvy[0] = pastedColor[0];
                                team.fanousciBarvy[1] = pastedColor[1];
                            }
                            else if (sender == transferPanel)
                            {
                                team.fanousciBarvy[2] = pastedColor[0];
                                team.fanousciBarvy[3] = pastedColor[1];
                            }
                            else if (sender == traitsPanel)
                            {
                                team.fanousciBarvy[4] = pastedColor[0];
                                team.fanousciBarvy[5] = pastedColor[1];
                            }

                            ((Panel) sender).BackColor =
                                PESColorUtils.PesColorFormatToColor(new[] {pastedColor[0], pastedColor[1]});
                        }
                    }
                    catch
                    {
                    }

                    break;
                // Copies the panel's two bytes to the clipboard under "PesColor", so a middle
                // click on any panel, even of another team, can paste them. Clipboard errors are
                // swallowed.
                case MouseButtons.Right:
                    try
                    {
                        var copiedColor = new byte[2];
                        if (sender == statsPanel)
                        {
                            copiedColor[0] = team.fanousciBarvy[0];
                            copiedColor[1] = team.fanousciBarvy[1];
                        }

                        if (sender == transferPanel)
                        {
                            copiedColor[0] = team.fanousciBarvy[2];
                            copiedColor[1] = team.fanousciBarvy[3];
                        }

                        if (sender == traitsPanel)
                        {
                            copiedColor[0] = team.fanousciBarvy[4];
                            copiedColor[1] = team.fanousciBarvy[5];
                        }

                        Clipboard.SetData("PesColor", copiedColor);
                    }
                    catch
                    {
                    }

                    break;
            }
        }

        /// <summary>
        /// Sums each digit times the power of 16 for its position, most significant first; for
        /// example, "1F" gives 1×16 + 15 = 31. Digit values come from HexDigitValue.
        /// </summary>
        private int HexStringToInt(string hex)
        {
            int dec = 0;
            for (var i = 0; i < hex.Length; i++)
                dec = dec + Convert.ToInt32(HexDigitValue(hex[i]) * Math.Pow(16, Convert.ToInt32(hex.Length) - (i + 1)));
            return Convert.ToInt32(dec);
        }

        /// <summary>
        /// Maps uppercase 'A' to 'F' to 10–15 and parses any other character as a decimal digit
        /// with Convert.ToInt32. That call throws FormatException for non-digits, so letters must
        /// be uppercase.
        /// </summary>
        private int HexDigitValue(char c)
        {
            if (c == 'A') return 10;
            if (c == 'B') return 11;
            if (c == 'C') return 12;
            if (c == 'D') return 13;
            if (c == 'E') return 14;
            if (c == 'F') return 15;

            return Convert.ToInt32(c.ToString());
        }

        /// <summary>
        /// Writes a "#SlotID;Teamname" header, then one row per team whose home player kit has a
        /// slot id other than Hodnoty.INVALID_ID, naming the team in the configured language. The
        /// path is KonfiguracniSoubory.Kit with an underscore and the current date appended, and
        /// the info box reports it.
        /// </summary>
        private void ExportKitConfig(object sender, EventArgs e)
        {
            var outputKitsCsv = new StringBuilder();
            outputKitsCsv.AppendLine("#SlotID;Teamname");

            for (var idx = 0; idx < _ListOfTeams.Count; idx++)
            {
                var _team = _ListOfTeams[idx];
                if(_team.Kits.PlayerHome.SlotId != Hodnoty.INVALID_ID)
                    outputKitsCsv.AppendLine(String.Format("{0};{1}", _team.Kits.PlayerHome.SlotId, _team.Names[Nastaveni._CFG_zvolenyJazyk]));
            }

            zapisSoubor(KonfiguracniSoubory.Kit + "_" + DateTime.Now.ToString("yyyy-MM-dd"), outputKitsCsv.ToString());
            textBox_InfoLabelVMenu.Text = "soubor " + KonfiguracniSoubory.Kit + "_" + DateTime.Now.ToString("yyyy-MM-dd") +
                                          " vytvoren ...";
        }

        private void NoOpHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the FM player list view with the FM players matching the clicked button's filter.
        /// The search button keeps players whose club starts with the play-style combo text; the
        /// apply button keeps those whose nationality contains the FM team combo text. A loading
        /// form is shown meanwhile and closed at the end.
        /// </summary>
        private void LoadFmPlayersIntoList(object sender, EventArgs e)
        {
            // Set for the whole fill so that UpdateCheckedCountLabel ignores the ItemChecked
            // events raised by the new items. It is cleared before the label and button texts are
            // updated.
            _TMP_nacitaniFMudaju = true;
            var pocitadlo = 0;
            Cursor = Cursors.WaitCursor;
            var i = new nahravani(this);
            i.Owner = this;
            i.Show();
            // Lets the loading form paint before the long loop starts.
            Application.DoEvents();
            i.labelLoadInfo.Text = "     Loading players ...";
            i.Refresh();
            listViewSeznamHracuFM.Items.Clear();
            listViewSeznamHracuFM.BeginUpdate();

            // The array is sized by CountFmPlayersForSource, which applies the same tests. The two
            // must stay identical, or the array gets null slots or overflows. For any other sender
            // the count is 0 and nothing is added.
            ListViewItem[] listItems = new ListViewItem[CountFmPlayersForSource(sender)];

            if (sender == playerSearchButton)
            {
                for (var idx = 0; idx < _ListOfFMPlayers.Count; idx++)
                {
                    // Pumps window messages on every player so the window stays responsive during
                    // long lists.
                    Application.DoEvents();
                    if (_ListOfFMPlayers[idx].Club.StartsWith(playStyleComboBox.Text))
                    {
                        listItems[pocitadlo] = new ListViewItem();
                        var hrac = _ListOfFMPlayers[idx];
                        listItems[pocitadlo].Text = hrac.PlayerName;
                        // The second column holds the player's index in _ListOfFMPlayers, so a row
                        // still maps to its player after filtering.
                        listItems[pocitadlo].SubItems.Add(idx.ToString());
                        listItems[pocitadlo].SubItems.Add(hrac.Nationality);
                        listItems[pocitadlo].SubItems.Add(hrac.Club);
                        listItems[pocitadlo].SubItems.Add(hrac.Position);
                        pocitadlo++;
                    }
                }
            }
            else if (sender == fmApplyButton)
            {
                for (var idx = 0; idx < _ListOfFMPlayers.Count; idx++)
                {
                    Application.DoEvents();
                    if (_ListOfFMPlayers[idx].Nationality.Contains(fmTeamComboBox.Text))
                    {
                        listItems[pocitadlo] = new ListViewItem();
                        var hrac = _ListOfFMPlayers[idx];
                        listItems[pocitadlo].Text = hrac.PlayerName;
                        listItems[pocitadlo].SubItems.Add(idx.ToString());
                        listItems[pocitadlo].SubItems.Add(hrac.Nationality);
                        listItems[pocitadlo].SubItems.Add(hrac.Club);
                        listItems[pocitadlo].SubItems.Add(hrac.Position);
                        pocitadlo++;
                    }
                }
            }

            // Added in one AddRange between BeginUpdate and EndUpdate, so the view redraws only
            // once.
            listViewSeznamHracuFM.Items.AddRange(listItems);
            listViewSeznamHracuFM.EndUpdate();

            _TMP_nacitaniFMudaju = false;
            // Enables the list when the filter matched something; it is not disabled here when
            // nothing matched.
            if (listViewSeznamHracuFM.Items.Count > 0)
                listViewSeznamHracuFM.Enabled = true;
            if (sender == playerSearchButton) teamNameLabel.Text = playStyleComboBox.Text;
            else if (sender == fmApplyButton) teamNameLabel.Text = fmTeamComboBox.Text;
            // The import button shows the target (the focused ImportTeamList item, or a
            // placeholder), followed by the upper-cased source name.
            if (ImportTeamList.FocusedItem != null)
                fmImportButton.Text =
                    ImportTeamList.FocusedItem.Text + "  <<  " + teamNameLabel.Text.ToUpper();
            else fmImportButton.Text = "selected team  <<  " + teamNameLabel.Text.ToUpper();
            i.Close();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Counts the FM players that LoadFmPlayersIntoList lists for the same sender, using the
        /// same club-prefix or nationality-substring test. Returns 0 for any other sender.
        /// </summary>
        private int CountFmPlayersForSource(object sender)
        {
            var pocitadlo = 0;
            if (sender == playerSearchButton)
            {
                for (var idx = 0; idx < _ListOfFMPlayers.Count; idx++)
                    if (_ListOfFMPlayers[idx].Club.StartsWith(playStyleComboBox.Text))
                        pocitadlo++;
            }
            else if (sender == fmApplyButton)
            {
                for (var idx = 0; idx < _ListOfFMPlayers.Count; idx++)
                    if (_ListOfFMPlayers[idx].Nationality.Contains(fmTeamComboBox.Text))
                        pocitadlo++;
            }

            return pocitadlo;
        }

        /// <summary>
        /// Shows how many FM rows are checked, hiding the label at zero. Skipped while the list is
        /// being filled.
        /// </summary>
        private void UpdateCheckedCountLabel(object sender, ItemCheckedEventArgs e)
        {
            if (_TMP_nacitaniFMudaju) return;

            var checkedCounter = 0;
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
                if (item != null)
                    if (item.Checked)
                        checkedCounter++;
            if (checkedCounter == 0)
                playStyleTextBox.Visible = false;
            else
                playStyleTextBox.Visible = true;
            playStyleTextBox.Text = checkedCounter.ToString();
        }

        /// <summary>
        /// Linear search of _ListOfPlayers for the first player whose Id equals the argument.
        /// Returns that player's indexHraceOF rather than its list position, or -1 when no player
        /// matches.
        /// </summary>
        public static int najdiHraceDleLongIDaVratPoradiOF(long idHrace)
        {
            for (var idx = 0; idx < _ListOfPlayers.Count; idx++)
                if (idHrace == _ListOfPlayers[idx].Id)
                {
                    return _ListOfPlayers[idx].indexHraceOF;
                }

            return -1;
        }

        /// <summary>
        /// Picks the best positions from the ratings, checked in a fixed order. The bar starts at
        /// 10: a rating above it replaces the result and becomes the new bar, while a rating equal
        /// to it appends its positions. Later checks can therefore override earlier ones, and if
        /// every rating is 10 or less the result is empty. For example, dc = 15 and dm = 15 with
        /// the rest at 8 gives "CB", then ",DMF" is appended: "CB,DMF".
        /// </summary>
        private string GetPositionsFromRatings(double gk, double sw, double dc, double dr, double dl, double wbr,
            double wbl, double dm, double mc, double mr, double ml, double amc, double amr, double aml, double st)
        {
            double vav = 10;
            var vyslednePozice = "";
            if (gk > vav)
            {
                vyslednePozice = "GK";
                vav = gk;
            }

            if (sw > vav)
            {
                vyslednePozice = "SWP";
                vav = sw;
            }
            else if (sw == vav)
                vyslednePozice += ",SWP";

            if (dc > vav)
            {
                vyslednePozice = "CB";
                vav = dc;
            }
            else if (dc == vav)
                vyslednePozice += ",CB";

            if (dl > vav)
            {
                vyslednePozice = "LB";
                vav = dl;
            }
            else if (dl == vav)
                vyslednePozice += ",LB";

            if (dr > vav)
            {
                vyslednePozice = "RB";
                vav = dr;
            }
            else if (dr == vav)
                vyslednePozice += ",RB";

            // Wing-back ratings give both the full-back and the wide midfield position.
            if (wbl > vav)
            {
                vyslednePozice = "LB,LMF";
                vav = wbl;
            }
            else if (wbl == vav)
                vyslednePozice += ",LB,LMF";

            if (wbr > vav)
            {
                vyslednePozice = "RB,RMF";
                vav = wbr;
            }
            else if (wbr == vav)
                vyslednePozice += ",RB,RMF";

            if (dm > vav)
            {
                vyslednePozice = "DMF";
                vav = dm;
            }
            else if (dm == vav)
                vyslednePozice += ",DMF";

            if (mc > vav)
            {
                vyslednePozice = "CMF";
                vav = mc;
            }
            else if (mc == vav)
                vyslednePozice += ",CMF";

            if (ml > vav)
            {
                vyslednePozice = "LMF";
                vav = ml;
            }
            else if (ml == vav)
                vyslednePozice += ",LMF";

            if (mr > vav)
            {
                vyslednePozice = "RMF";
                vav = mr;
            }
            else if (mr == vav)
                vyslednePozice += ",RMF";

            if (amc > vav)
            {
                vyslednePozice = "AMF";
                vav = amc;
            }
            else if (amc == vav)
                vyslednePozice += ",AMF";

            // For wide attacking ratings, the striker rating picks the role: above the current bar
            // gives the wing forward, below gives the wide midfielder, and equal gives both. The
            // comparison uses the bar before aml replaces it; for example, bar 15, aml 16 and st
            // 14 gives "LMF".
            if (aml > vav)
            {
                if (st > vav) vyslednePozice = "LWF";
                else if (st < vav) vyslednePozice = "LMF";
                else vyslednePozice = "LMF,LWF";
                vav = aml;
            }
            else if (aml == vav)
            {
                // On a tie, the wide midfield code is appended only when not already present, so
                // an earlier LMF from ml or wbl is not repeated.
                if (st > vav) vyslednePozice += ",LWF";
                else if (st < vav)
                {
                    if (!vyslednePozice.Contains("LMF")) vyslednePozice += ",LMF";
                }
                else if (!vyslednePozice.Contains("LMF")) vyslednePozice += ",LMF,LWF";
                else vyslednePozice += ",LWF";
            }

            // Same rules as the left side, applied to the right.
            if (amr > vav)
            {
                if (st > vav) vyslednePozice = "RWF";
                else if (st < vav) vyslednePozice = "RMF";
                else vyslednePozice = "RMF,RWF";
                vav = amr;
            }
            else if (amr == vav)
            {
                if (st > vav) vyslednePozice += ",RWF";
                else if (st < vav)
                {
                    if (!vyslednePozice.Contains("RMF")) vyslednePozice += ",RMF";
                }
                else if (!vyslednePozice.Contains("RMF")) vyslednePozice += ",RMF,RWF";
                else vyslednePozice += ",RWF";
            }

            // Checked last, so a striker rating above every other replaces the whole list with CF.
            if (st > vav)
            {
                vyslednePozice = "CF";
                vav = st;
            }
            else if (st == vav)
                vyslednePozice += ",CF";

            return vyslednePozice;
        }

        /// <summary>
        /// Copies one FM player's name onto an editor player and returns a semicolon-separated
        /// report row. The two ids are indexes into _ListOfFMPlayers and _ListOfPlayers. The FM
        /// name is split on commas and the nationality on '/'. The first listed nationality,
        /// trimmed, is selected in the nationality combo, whose text goes into the row.
        /// </summary>
        private string ImportFmPlayer(long idOFHrac, long idFMHrac, bool combineNames, bool surnameOnly, bool reserved)
        {
            var playerFM = _ListOfFMPlayers[Convert.ToInt32(idFMHrac)];
            var playerOF = _ListOfPlayers[Convert.ToInt32(idOFHrac)];

            var meno = playerFM.PlayerName.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            var krajiny = playerFM.Nationality.Split(new[] {'/'}, StringSplitOptions.RemoveEmptyEntries);
            comboBox_Teams_Nationality.SelectedItem = "Free Nationality";
            comboBox_Teams_Nationality.SelectedItem = krajiny[0].Trim();
            string nickName = meno[0];
            // The name style comes from the radio buttons, in the order checked below, or from the
            // flags. With parts "Xyz" and " Abc": three gives "Abc Xyz", two "A. Xyz", four "Xyz
            // A.", five "XYZ Abc" and six "Abc XYZ". Otherwise, combineNames without surnameOnly
            // gives "Xyz Abc", and surnameOnly keeps "Xyz".
            if (fmRadioTwo.Checked || fmRadioThree.Checked || fmRadioFour.Checked || fmRadioSix.Checked ||
                fmRadioFive.Checked || combineNames || surnameOnly)
            {
                if (meno.Length >= 2 )
                {
                    if (fmRadioThree.Checked)
                        meno[0] = meno[1].TrimStart() + " " + meno[0];
                    else if (fmRadioTwo.Checked)
                    {
                        var men = meno[1].TrimStart();
                        meno[0] = char.ToUpper(men[0]) + @". " + meno[0];
                    }
                    else if (fmRadioFour.Checked)
                    {
                        var men = meno[1].TrimStart();
                        meno[0] = meno[0] + @" " + char.ToUpper(men[0]) + @".";
                    }
                    else if (fmRadioFive.Checked)
                        meno[0] = meno[0].ToUpper() + " " + meno[1].TrimStart();
                    else if (fmRadioSix.Checked)
                        meno[0] = meno[1].TrimStart() + " " + meno[0].ToUpper();
                    else if (!surnameOnly)
                        meno[0] = meno[0] + " " + meno[1].TrimStart();
                }
                else
                {
                    // A name without a comma has one part; only styles five and six change it, by
                    // upper-casing it.
                    if((fmRadioSix.Checked||fmRadioFive.Checked)&& meno.Length==1)
                        meno[0] = meno[0].ToUpper();
                }
            }

            playerOF.SetPlayerNameByActualConfiguration(meno[0]);

            // The shirt name is built from the first comma part as read, not from the styled name,
            // so meno[0] is reset here.
            meno[0] = nickName;

            // After OdstranHacky and upper-casing, apostrophes are removed, Æ becomes AE and ß
            // becomes SS; for example, "O'NEIL" becomes "ONEIL".
            playerOF.ShirtName = OdstranHacky(meno[0].ToUpper());

            if (playerOF.ShirtName.Contains("'"))
                playerOF.ShirtName = playerOF.ShirtName.Replace("'", "").ToUpper();
            if (playerOF.ShirtName.Contains("Æ"))
                playerOF.ShirtName = playerOF.ShirtName.Replace("Æ", "AE").ToUpper();
            if (playerOF.ShirtName.Contains("ß"))
                playerOF.ShirtName = playerOF.ShirtName.Replace("ß", "SS").ToUpper();

            // The row holds the editor player's name, club and national team, a fixed marker, the
            // FM name and club, the registered position in upper case and the selected
            // nationality, ending with "\n".
            string result = playerOF.PlayerName + ";" + playerOF.klubKlub + " (" + playerOF.klubNarodak +
                                "); << = name = ;" + playerFM.PlayerName + ";" + playerFM.Club + ";" +
                                playerOF.RegisteredPosition.ToUpper() + ";" + comboBox_Teams_Nationality.Text + "\n";

            return result;
        }

        #endregion |                |

    }
}
