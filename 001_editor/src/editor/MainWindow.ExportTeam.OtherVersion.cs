/*
 * Writes the team picked on the left or right side of the window to a folder the user chooses. It
 * produces one indented XML team file and one binary file per real player. The menu item that
 * raised the event decides which squad list view and which team combo box are read. The combo box
 * index selects the team in _ListOfTeams, and each list row's fifth column selects a player in
 * _ListOfPlayers. Player files are built by filling a PlayerHelpers.PlayerRecord and calling
 * ToBytes. Both kinds of file go to ExportFolderDialog.SelectedPath, and any exception is logged
 * and reported instead of being rethrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using editor.Data;
using editor.Forms;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, Contracts.IEditorWindow
    {
        /// <summary>
        /// Click handler shared by both export menu items, with a the sender and b unused. It
        /// returns nothing. Its only effects are the files written, a message box, and a log entry
        /// on failure.
        /// </summary>
        private void OnExportClick(object a, EventArgs b)
        {
            // Starts at -1 but is overwritten in both branches below, so the value actually used
            // always comes from a combo box.
            var num = -1;
            ListView listView;
            // Only dribbleMenuItem maps to the left side. Any other sender, not just the
            // right-hand menu item, exports the right team.
            if (a == dribbleMenuItem)
            {
                listView = LeftSquadView;
                // ComboBox.SelectedIndex is -1 when nothing is selected. That value is passed
                // straight to the team lookup below, inside the try block.
                num = teamComboBox.SelectedIndex;
            }
            else
            {
                listView = RightSquadView;
                num = RightTeamComboBox.SelectedIndex;
            }
            try
            {
                // The whole export only runs when the folder dialog returns OK. Cancelling leaves
                // the disk untouched and shows no message.
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The team object supplies the file name, team attributes, tactics, executors
                    // and names. The selected list view supplies the player rows.
                    var teamPes = _ListOfTeams[num];
                    XmlTextWriter xmlTextWriter = null;
                    // The team file is named after the team's name in the configured language,
                    // after String.Normalize, plus Hodnoty._DefaultiniPriponaTeamSouboru. Because
                    // append is false, an existing file of that name is overwritten.
                    // Encoding.Unicode makes the file UTF-16 with a byte order mark.
                    xmlTextWriter =
                        new XmlTextWriter(new StreamWriter(
                            ExportFolderDialog.SelectedPath + "\\" +
                            teamPes.Names[Nastaveni._CFG_zvolenyJazyk].Normalize() + "." +
                            Hodnoty._DefaultiniPriponaTeamSouboru, false, System.Text.Encoding.Unicode));
                    // Indented formatting only affects whitespace between elements. Attribute
                    // values, including the comma lists built below, are written unchanged apart
                    // from XML escaping.
                    xmlTextWriter.Formatting = Formatting.Indented;
                    // Writes the XML declaration, which must come before the root element. The
                    // root "team" element stays open until near the end, so every later element
                    // nests inside it.
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement("team");
                    // Only the name in the selected language goes on the root. The full
                    // per-language list is repeated in the TeamNames element at the end.
                    xmlTextWriter.WriteAttributeString("name", teamPes.Names[Nastaveni._CFG_zvolenyJazyk]);
                    xmlTextWriter.WriteAttributeString("short", teamPes.Shortname);
                    xmlTextWriter.WriteAttributeString("stadium", teamPes.HomeStadiumID.ToString());
                    xmlTextWriter.WriteAttributeString("chants", teamPes.ChantsID.ToString());
                    xmlTextWriter.WriteAttributeString("flag", teamPes.FlagID.ToString());
                    // Joins the fan colours with commas and no trailing separator, for example {3,
                    // 7, 1} gives "3,7,1". An empty array leaves the attribute as an empty string.
                    var text = "";
                    for (var i = 0; i < teamPes.fanousciBarvy.Length; i++)
                        if (i < teamPes.fanousciBarvy.Length - 1)
                            text = text + teamPes.fanousciBarvy[i] + ",";
                        else
                            text += teamPes.fanousciBarvy[i].ToString();
                    // All attributes of "team" must be written before the first child element is
                    // started. Moving this call below the player loop would make XmlTextWriter
                    // throw.
                    xmlTextWriter.WriteAttributeString("colors", text);
                    // Every list row, in display order, becomes one "player" element. Row order
                    // therefore determines element order in the file.
                    foreach (ListViewItem listViewItem in listView.Items)
                    {
                        xmlTextWriter.WriteStartElement("player");
                        // Rows whose text is exactly "..." are not looked up as players. Every
                        // other row must carry a valid player index.
                        if (listViewItem.Text != "...")
                        {
                            // The fifth sub-item holds an index into _ListOfPlayers.
                            // Convert.ToInt32 throws on non-numeric text, which aborts the export
                            // through the catch block below.
                            var playerPes = _ListOfPlayers[Convert.ToInt32(listViewItem.SubItems[4].Text)];
                            xmlTextWriter.WriteAttributeString("name", RemoveSpecialChars(playerPes.ShirtName));
                            // The record starts from the player's stored byte image for the "PC"
                            // variant. The object initializer then overwrites each group with
                            // current field values. Some pairs differ in name: Mentality takes
                            // Tenacity, CWP takes SWP, P17_ExtraAttacker takes
                            // P17_OffensiveSideback and P18_ChasingBack takes P18_TrackBack.
                            // Nationality is passed through ConvertNationality rather than copied.
                            var playerRecord = new PlayerHelpers.PlayerRecord(
                                playerPes.celyHracBajty, "PC")
                            {
                                BasicInfo =
                                {
                                    Index = (int) playerPes.Id,
                                    PlayerName = playerPes.PlayerName,
                                    JapanesePlayerName = playerPes.JapanesePlayerName,
                                    ShirtName = playerPes.ShirtName,
                                    Spacing = playerPes.Spacing,
                                    AktivovanyEdit = playerPes.AktivovanyEditPlayer
                                },
                                General =
                                {
                                    Age = playerPes.Age,
                                    GrowthType = playerPes.GrowthType,
                                    MarketPrice = playerPes.MarketPrice,
                                    Injury = playerPes.Injury,
                                    Nationality = ConvertNationality(playerPes.Nationality),
                                    StrongerFoot = playerPes.StrongerFoot
                                },
                                Abilities =
                                {
                                    AttackAwareness = playerPes.AttackAwareness,
                                    DefenceAwareness = playerPes.DefenceAwareness,
                                    ExplosivePower = playerPes.ExplosivePower,
                                    Attack = playerPes.Attack,
                                    BodyBalance = playerPes.BodyBalance,
                                    Defence = playerPes.Defence,
                                    DribbleAcc = playerPes.DribbleAccuracy,
                                    DribbleSpd = playerPes.DribbleSpeed,
                                    FKAcc = playerPes.PlaceKicking,
                                    GKSkill = playerPes.GoalKeepingSkill,
                                    Heading = playerPes.HeaderAccuracy,
                                    Jump = playerPes.Jump,
                                    LongPassAcc = playerPes.LongPassAccuracy,
                                    LongPassSpd = playerPes.LongPassSpeed,
                                    Mentality = playerPes.Tenacity,
                                    Responsiveness = playerPes.Responsiveness,
                                    ShortPassAcc = playerPes.ShortPassAccuracy,
                                    ShortPassSpd = playerPes.ShortPassSpeed,
                                    ShotAcc = playerPes.ShotAccuracy,
                                    ShotPwr = playerPes.KickingPower,
                                    Stamina = playerPes.Stamina,
                                    Swerve = playerPes.Swerve,
                                    Teamwork = playerPes.Teamwork,
                                    BallControl = playerPes.BallControl,
                                    TopSpeed = playerPes.TopSpeed,
                                    WeakFootAcc = playerPes.WeakFootAccuracy,
                                    WeakFootFreq = playerPes.WeakFootFrequency,
                                    Condition = playerPes.Condition
                                },
                                Physique =
                                {
                                    Height = playerPes.Height,
                                    Weight = playerPes.Weight
                                },
                                Positions =
                                {
                                    GK = playerPes.GK,
                                    CWP = playerPes.SWP,
                                    CB = playerPes.CB,
                                    LB = playerPes.LB,
                                    RB = playerPes.RB,
                                    DMF = playerPes.DMF,
                                    CMF = playerPes.CMF,
                                    LMF = playerPes.LMF,
                                    RMF = playerPes.RMF,
                                    AMF = playerPes.AM,
                                    LWF = playerPes.LWF,
                                    RWF = playerPes.RWF,
                                    SS = playerPes.SS,
                                    CF = playerPes.CF,
                                    Registered = playerPes.RegisteredPosition,
                                    FavSide = playerPes.favoriteside
                                },
                                Skills =
                                {
                                    S01_1_touchPlay = playerPes.S01_OneTouchPlay,
                                    S02_OutsideCurve = playerPes.S02_OutsideCurve,
                                    S03_LongThrow = playerPes.S03_LongThrow,
                                    S05_SpeedMerchant = playerPes.S05_SpeedMerchant,
                                    S06_LongRangeDrive = playerPes.S06_LongRangeDrive,
                                    S07_ShoulderFeintSkills = playerPes.S07_ShoulderFeintSkills,
                                    S09_RouletteSkills = playerPes.S09_RouletteSkills,
                                    S10_FlipFlapSkills = playerPes.S10_FlipFlapSkills,
                                    S08_TurningSkills = playerPes.S08_TurningSkills,
                                    S12_ScissorsSkills = playerPes.S12_ScissorsSkills,
                                    S11_FlickingSkills = playerPes.S11_FlickingSkills,
                                    S13_StepOnSkills = playerPes.S13_StepOnSkills,
                                    S14_SteppingSkills = playerPes.S14_SideSteppingSkills,
                                    S04_SuperSub = playerPes.S04_Super_Sub,
                                    S15_KnuckleShot = playerPes.S15_KnuckleShot,
                                    S16_JumpingVolley = playerPes.S16_JumpingVolley,
                                    S17_ScissorKick = playerPes.S17_ScissorKick,
                                    S18_HeelFlick = playerPes.S18_HeelFlick,
                                    S19_WeightedPass = playerPes.S19_WeightedPass,
                                    S20_DoubleTouch = playerPes.S20_DoubleTouch,
                                    S21_RunAround = playerPes.S21_RunAround,
                                    S22_Sombrero = playerPes.S22_Sombrero,
                                    S23_180Drag = playerPes.S23_180Drag,
                                    S24_LungingTackle = playerPes.S24_LungingTackle,
                                    S25_DivingHeader = playerPes.S25_DivingHeader,
                                    S26_GKLongThrow = playerPes.S26_GKLongThrow,
                                    P01_ClassicNO10 = playerPes.P01_ClassicNO10,
                                    P02_AnchorMan = playerPes.P02_AnchorMan,
                                    P03_Trickster = playerPes.P03_Trickster,
                                    P04_DartingRun = playerPes.P04_DartingRun,
                                    P05_MazingRun = playerPes.P05_MazingRun,
                                    P06_PinpointPass = playerPes.P06_PinpointPass,
                                    P07_EarlyCross = playerPes.P07_EarlyCross,
                                    P08_BoxToBox = playerPes.P08_BoxToBox,
                                    P09_IncisiveRun = playerPes.P09_IncisiveRun,
                                    P10_LongRanger = playerPes.P10_LongRanger,
                                    P11_Enforcer = playerPes.P11_Enforcer,
                                    P12_GoalPoacher = playerPes.P12_GoalPoacher,
                                    P13_DummyRun = playerPes.P13_DummyRunner,
                                    P14_FreeRoaming = playerPes.P14_FreeRoaming,
                                    P17_ExtraAttacker = playerPes.P17_OffensiveSideback,
                                    P18_ChasingBack = playerPes.P18_TrackBack,
                                    P15_Talisman = playerPes.P15_Talisman,
                                    P16_FoxInTheBox = playerPes.P16_FoxInTheBox
                                },
                                Styles =
                                {
                                    DKStyle = playerPes.DropKickStyle,
                                    DribbleStyle = playerPes.DribbleStyle,
                                    FKStyle = playerPes.FreeKickStyle,
                                    Goal1 = playerPes.GoalCelebration1,
                                    Goal2 = playerPes.GoalCelebration2,
                                    PKStyle = playerPes.PenaltyKickStyle
                                },
                                Kit =
                                {
                                    UntuckedShirt = playerPes.IsUntuckedShirt,
                                    TightKit = playerPes.IsTightKit,
                                    Boot = playerPes.BootsIndex,
                                    Gloves = playerPes.IsWearingGloves
                                },
                                Appearance =
                                {
                                    SkinColor = playerPes.SkinColor
                                }
                            };
                            // The face and hair settings are applied through a method rather than
                            // the initializer. They must be set before ToBytes below for the
                            // exported bytes to include them.
                            playerRecord.Appearance.SetFace(playerPes.FaceMode, playerPes.FaceSlot, playerPes.HairSlot,
                                playerPes.IsFaceLinked, playerPes.IsHairLinked);
                            // Each player file is named after the filtered shirt name plus
                            // Hodnoty._DefaultiniPriponaPlayerSouboru. File.WriteAllBytes replaces
                            // an existing file, so two players whose filtered shirt names match
                            // leave only the later one on disk. The player's XML name uses the
                            // same filtered text, which links the two files.
                            File.WriteAllBytes(ExportFolderDialog.SelectedPath + "\\" + RemoveSpecialChars(playerPes.ShirtName) +
                                               "." + Hodnoty._DefaultiniPriponaPlayerSouboru, playerRecord.ToBytes());
                        }
                        else
                        {
                            // A placeholder row writes its own row text, passed through the same
                            // filter, as the name. No player file is produced for it.
                            xmlTextWriter.WriteAttributeString("name", RemoveSpecialChars(listViewItem.Text));
                        }

                        // Both branches write the number from the third sub-item after the name.
                        // The element is then closed, so each player element carries exactly these
                        // two attributes.
                        xmlTextWriter.WriteAttributeString("number", listViewItem.SubItems[2].Text);
                        xmlTextWriter.WriteEndElement();
                    }

                    // formation_0 is built from PresetTactics1, formation_A from PresetTactics2
                    // and formation_B from PresetTactics3. The three blocks differ only in which
                    // preset they read.
                    xmlTextWriter.WriteStartElement("formation_0");
                    // text2 holds coordinates; text3 to text6 hold roles, attack arrows, defence
                    // arrows and attack/defence awareness. The same variables are reset and reused
                    // for the next two formations.
                    var text2 = "";
                    var text3 = "";
                    var text4 = "";
                    var text5 = "";
                    var text6 = "";
                    // Joins entries 0 to 10 of four arrays, so each needs at least 11 elements.
                    // Index 10 is appended without a trailing comma, for example roles 0,1,…,10
                    // give "0,1,2,3,4,5,6,7,8,9,10".
                    for (var j = 0; j < 11; j++)
                        if (j < 10)
                        {
                            text3 = text3 + teamPes.PresetTactics.PresetTactics1.RoleNaHristi[j] + ",";
                            text4 = text4 + teamPes.PresetTactics.PresetTactics1.SipkyAttack[j] + ",";
                            text5 = text5 + teamPes.PresetTactics.PresetTactics1.SipkyDeffence[j] + ",";
                            text6 = text6 + teamPes.PresetTactics.PresetTactics1.IndexKarty_AttackDefence[j] + ",";
                        }
                        else
                        {
                            text3 += teamPes.PresetTactics.PresetTactics1.RoleNaHristi[j];
                            text4 += teamPes.PresetTactics.PresetTactics1.SipkyAttack[j];
                            text5 += teamPes.PresetTactics.PresetTactics1.SipkyDeffence[j];
                            text6 += teamPes.PresetTactics.PresetTactics1.IndexKarty_AttackDefence[j];
                        }

                    // Only 10 coordinate pairs are read, indices 0 to 9. Each is written as X-Y
                    // and pairs are comma-separated, for example (12,40) and (30,25) give
                    // "12-40,30-25".
                    for (var k = 0; k < 10; k++)
                        if (k < 9)
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics1.Souradnice[k].X + "-";
                            text2 = text2 + teamPes.PresetTactics.PresetTactics1.Souradnice[k].Y + ",";
                        }
                        else
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics1.Souradnice[k].X + "-";
                            text2 += teamPes.PresetTactics.PresetTactics1.Souradnice[k].Y;
                        }

                    // The five list attributes are written after both loops finish, in a fixed
                    // order: coordinates, roles, attack_arrows, defence_arrows, ad_awareness.
                    xmlTextWriter.WriteAttributeString("coordinates", text2);
                    xmlTextWriter.WriteAttributeString("roles", text3);
                    xmlTextWriter.WriteAttributeString("attack_arrows", text4);
                    xmlTextWriter.WriteAttributeString("defence_arrows", text5);
                    xmlTextWriter.WriteAttributeString("ad_awareness", text6);
                    // team_style is eight comma-separated values in this exact order, from
                    // PlayerSupport through DefensiveStrategy. Reordering the terms changes what
                    // each position in the exported list means.
                    xmlTextWriter.WriteAttributeString("team_style",
                        teamPes.PresetTactics.PresetTactics1.PlayerSupport + "," +
                        teamPes.PresetTactics.PresetTactics1.SupportRange + "," +
                        teamPes.PresetTactics.PresetTactics1.PositionSwitch + "," +
                        teamPes.PresetTactics.PresetTactics1.AttackingStyle + "," +
                        teamPes.PresetTactics.PresetTactics1.Pressing + "," +
                        teamPes.PresetTactics.PresetTactics1.DefensiveLine + "," +
                        teamPes.PresetTactics.PresetTactics1.Compactness + "," +
                        teamPes.PresetTactics.PresetTactics1.DefensiveStrategy);
                    // Closes formation_0, so the next formation element is a sibling under "team"
                    // rather than a child.
                    xmlTextWriter.WriteEndElement();
                    // Same layout as formation_0, read from PresetTactics2. The five accumulators
                    // are cleared first so no values carry over from the previous formation.
                    xmlTextWriter.WriteStartElement("formation_A");
                    text2 = "";
                    text3 = "";
                    text4 = "";
                    text5 = "";
                    text6 = "";
                    for (var l = 0; l < 11; l++)
                        if (l < 10)
                        {
                            text3 = text3 + teamPes.PresetTactics.PresetTactics2.RoleNaHristi[l] + ",";
                            text4 = text4 + teamPes.PresetTactics.PresetTactics2.SipkyAttack[l] + ",";
                            text5 = text5 + teamPes.PresetTactics.PresetTactics2.SipkyDeffence[l] + ",";
                            text6 = text6 + teamPes.PresetTactics.PresetTactics2.IndexKarty_AttackDefence[l] + ",";
                        }
                        else
                        {
                            text3 += teamPes.PresetTactics.PresetTactics2.RoleNaHristi[l];
                            text4 += teamPes.PresetTactics.PresetTactics2.SipkyAttack[l];
                            text5 += teamPes.PresetTactics.PresetTactics2.SipkyDeffence[l];
                            text6 += teamPes.PresetTactics.PresetTactics2.IndexKarty_AttackDefence[l];
                        }

                    for (var m = 0; m < 10; m++)
                        if (m < 9)
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics2.Souradnice[m].X + "-";
                            text2 = text2 + teamPes.PresetTactics.PresetTactics2.Souradnice[m].Y + ",";
                        }
                        else
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics2.Souradnice[m].X + "-";
                            text2 += teamPes.PresetTactics.PresetTactics2.Souradnice[m].Y;
                        }

                    xmlTextWriter.WriteAttributeString("coordinates", text2);
                    xmlTextWriter.WriteAttributeString("roles", text3);
                    xmlTextWriter.WriteAttributeString("attack_arrows", text4);
                    xmlTextWriter.WriteAttributeString("defence_arrows", text5);
                    xmlTextWriter.WriteAttributeString("ad_awareness", text6);
                    xmlTextWriter.WriteAttributeString("team_style",
                        teamPes.PresetTactics.PresetTactics2.PlayerSupport + "," +
                        teamPes.PresetTactics.PresetTactics2.SupportRange + "," +
                        teamPes.PresetTactics.PresetTactics2.PositionSwitch + "," +
                        teamPes.PresetTactics.PresetTactics2.AttackingStyle + "," +
                        teamPes.PresetTactics.PresetTactics2.Pressing + "," +
                        teamPes.PresetTactics.PresetTactics2.DefensiveLine + "," +
                        teamPes.PresetTactics.PresetTactics2.Compactness + "," +
                        teamPes.PresetTactics.PresetTactics2.DefensiveStrategy);
                    xmlTextWriter.WriteEndElement();
                    // Same layout again, read from PresetTactics3, with the accumulators cleared
                    // for the third time.
                    xmlTextWriter.WriteStartElement("formation_B");
                    text2 = "";
                    text3 = "";
                    text4 = "";
                    text5 = "";
                    text6 = "";
                    for (var n = 0; n < 11; n++)
                        if (n < 10)
                        {
                            text3 = text3 + teamPes.PresetTactics.PresetTactics3.RoleNaHristi[n] + ",";
                            text4 = text4 + teamPes.PresetTactics.PresetTactics3.SipkyAttack[n] + ",";
                            text5 = text5 + teamPes.PresetTactics.PresetTactics3.SipkyDeffence[n] + ",";
                            text6 = text6 + teamPes.PresetTactics.PresetTactics3.IndexKarty_AttackDefence[n] + ",";
                        }
                        else
                        {
                            text3 += teamPes.PresetTactics.PresetTactics3.RoleNaHristi[n];
                            text4 += teamPes.PresetTactics.PresetTactics3.SipkyAttack[n];
                            text5 += teamPes.PresetTactics.PresetTactics3.SipkyDeffence[n];
                            text6 += teamPes.PresetTactics.PresetTactics3.IndexKarty_AttackDefence[n];
                        }

                    for (var num2 = 0; num2 < 10; num2++)
                        if (num2 < 9)
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics3.Souradnice[num2].X + "-";
                            text2 = text2 + teamPes.PresetTactics.PresetTactics3.Souradnice[num2].Y + ",";
                        }
                        else
                        {
                            text2 = text2 + teamPes.PresetTactics.PresetTactics3.Souradnice[num2].X + "-";
                            text2 += teamPes.PresetTactics.PresetTactics3.Souradnice[num2].Y;
                        }

                    xmlTextWriter.WriteAttributeString("coordinates", text2);
                    xmlTextWriter.WriteAttributeString("roles", text3);
                    xmlTextWriter.WriteAttributeString("attack_arrows", text4);
                    xmlTextWriter.WriteAttributeString("defence_arrows", text5);
                    xmlTextWriter.WriteAttributeString("ad_awareness", text6);
                    xmlTextWriter.WriteAttributeString("team_style",
                        teamPes.PresetTactics.PresetTactics3.PlayerSupport + "," +
                        teamPes.PresetTactics.PresetTactics3.SupportRange + "," +
                        teamPes.PresetTactics.PresetTactics3.PositionSwitch + "," +
                        teamPes.PresetTactics.PresetTactics3.AttackingStyle + "," +
                        teamPes.PresetTactics.PresetTactics3.Pressing + "," +
                        teamPes.PresetTactics.PresetTactics3.DefensiveLine + "," +
                        teamPes.PresetTactics.PresetTactics3.Compactness + "," +
                        teamPes.PresetTactics.PresetTactics3.DefensiveStrategy);
                    xmlTextWriter.WriteEndElement();
                    // Set-piece takers and captain, each written with its value's ToString form in
                    // the order shown.
                    xmlTextWriter.WriteStartElement("executors");
                    xmlTextWriter.WriteAttributeString("fk2", teamPes.secondFreeKick.ToString());
                    xmlTextWriter.WriteAttributeString("long_fk", teamPes.longFK.ToString());
                    xmlTextWriter.WriteAttributeString("penalty_kicker", teamPes.penalty.ToString());
                    xmlTextWriter.WriteAttributeString("corner_left", teamPes.rohLevy.ToString());
                    xmlTextWriter.WriteAttributeString("corner_right", teamPes.rohPravy.ToString());
                    xmlTextWriter.WriteAttributeString("short_fk", teamPes.shortFK.ToString());
                    xmlTextWriter.WriteAttributeString("captain", teamPes.kapitan.ToString());
                    xmlTextWriter.WriteEndElement();
                    // cb_overlap is a single value. The other two attributes of this element are
                    // comma lists built below.
                    xmlTextWriter.WriteStartElement("other");
                    xmlTextWriter.WriteAttributeString("cb_overlap", teamPes.cbOverlap.ToString());
                    var text7 = "";
                    var text8 = "";
                    // TacticalAssistance is indexed through Count rather than Length. The join
                    // rule is the same as for colours: no trailing comma, and an empty collection
                    // gives an empty string.
                    for (var num3 = 0; num3 < teamPes.TacticalAssistance.Count; num3++)
                        if (num3 < teamPes.TacticalAssistance.Count - 1)
                            text7 = text7 + teamPes.TacticalAssistance[num3] + ",";
                        else
                            text7 += teamPes.TacticalAssistance[num3].ToString();

                    for (var num4 = 0; num4 < teamPes.goUpPlayers.Length; num4++)
                        if (num4 < teamPes.goUpPlayers.Length - 1)
                            text8 = text8 + teamPes.goUpPlayers[num4] + ",";
                        else
                            text8 += teamPes.goUpPlayers[num4].ToString();

                    // go_up_players is written before formations_abxy, the reverse of the order in
                    // which the two strings were built. The attribute order in the file follows
                    // these calls.
                    xmlTextWriter.WriteAttributeString("go_up_players", text8);
                    xmlTextWriter.WriteAttributeString("formations_abxy", text7);
                    xmlTextWriter.WriteEndElement();
                    // Lists every team name with its array position. A reader can pair each Index
                    // with a language slot, unlike the single name written on the root element.
                    xmlTextWriter.WriteStartElement("TeamNames");
                    for (var num5 = 0; num5 < teamPes.Names.Length; num5++)
                    {
                        xmlTextWriter.WriteStartElement("TeamName");
                        xmlTextWriter.WriteAttributeString("Index", num5.ToString());
                        xmlTextWriter.WriteAttributeString("Name", teamPes.Names[num5]);
                        xmlTextWriter.WriteEndElement();
                    }

                    // The first call closes TeamNames and the second closes the root "team"
                    // element. WriteEndDocument then finishes the document.
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndDocument();
                    // Closing the writer flushes buffered text and closes the underlying
                    // StreamWriter. The team file is complete only after this call.
                    xmlTextWriter.Close();
                    // The success message appears only after the team file and every player file
                    // have been written.
                    MessageBox.Show("Team " + teamPes.Names[Nastaveni._CFG_zvolenyJazyk] + " succesfully exported");
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged under the current method's name and shown to the user,
                // including a bad index, a non-numeric row value, a short tactics array or an I/O
                // error. Files written before the failure stay on disk.
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
