using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using editor.Data;
using EditorContracts;
using Handlers;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// Builds the main window: shows the splash, reads each configuration list in a fixed
        /// order, fills the selection lists and the attribute table, applies saved settings, and on
        /// first run asks for platform and language. The splash is closed only at the end.
        /// </summary>
        public MainWindow()
        {
            this.splashStartLogo = new start_logo();
            this.cesta_k_OF = string.Empty;
            this.cesta_k_CSV = string.Empty;
            this.cesta_k_OF2 = string.Empty;
            this.cesta_k_OF_UlozitJako = string.Empty;
            this.dragStartX = 666;
            this.dragItemIndex = -1;
            this.dragItemCount = -1;
            this.edition = GameEdition.PES2012;
            this.lastStatusText = string.Empty;
            this.selectedPlayerIndex = Decimal.MinusOne;
            this.focusedItemIndex = Decimal.MinusOne;
            this.pendingPair = new KeyValuePair<string, string>(string.Empty, string.Empty);
            this.InitializeComponent();
            this.splashStartLogo.Show();
            Application.DoEvents();
            // The splash stays up for about 2.5 seconds: five 500 ms sleeps, with DoEvents after
            // each one so it repaints.
            for (int index = 0; index < 5; ++index)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }
            // Only GameEdition.PES2012 has a case, and edition is set to it above. Any other value
            // would skip the boots, stadiums, leagues, kits and team order files.
            switch (this.edition)
            {
                case GameEdition.PES2012:
                    Application.DoEvents();
                    if (System.IO.File.Exists(editor.Data.KonfiguracniSoubory.Kopacky))
                    {
                        try
                        {
                            // Encoding.Default is the system ANSI code page, so the configuration
                            // files are read in the machine's local code page rather than UTF-8.
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(editor.Data.KonfiguracniSoubory.Kopacky, Encoding.Default))
                            {
                                while (!streamReader.EndOfStream)
                                {
                                    string str = streamReader.ReadLine();
                                    // Lines starting with "#" are comments in every configuration
                                    // file read here. A leading space before "#" makes the line
                                    // count as data.
                                    if (!str.StartsWith("#"))
                                    {
                                        string[] strArray = str.Split(new string[1]
                                        {
                        ";"
                                        }, StringSplitOptions.None);
                                        // Only the second field of a boot line is kept. Lines with
                                        // fewer than two fields are skipped, so the boot list
                                        // position is not the file line number.
                                        if (strArray.Length >= 2)
                                            Hodnoty.PlayerBootNames.Add(strArray[1]);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                        // The count logged is Hodnoty.PocetKopacek, which is read from the Hodnoty
                        // class rather than from the list filled here.
                        LOG.Info(string.Format("{0} boots found in the configuration file {1}", Hodnoty.PocetKopacek, KonfiguracniSoubory.Kopacky));
                    }
                    else
                    {
                        // The missing-file handlers end the start through the start's exit
                        // handler, which shows the failure box and ends the process.
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Kopacky) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                    Application.DoEvents();
                    if (System.IO.File.Exists(KonfiguracniSoubory.Stadion))
                    {
                        try
                        {
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.Stadion, Encoding.Default))
                            {
                                while (!streamReader.EndOfStream)
                                {
                                    string str = streamReader.ReadLine();
                                    if (!str.StartsWith("#"))
                                    {
                                        // Two separate stadium objects are filled from the same
                                        // line, one for each list. Only the first one gets the
                                        // extended fields and ShowInfo.
                                        StadiumPES stadiumPes1 = new StadiumPES();
                                        StadiumPES stadiumPes2 = new StadiumPES();
                                        string[] strArray = str.Split(new string[1]
                                        {
                      ";"
                                        }, StringSplitOptions.None);
                                        // A line with fewer than four fields still adds two
                                        // default StadiumPES objects. This keeps both lists the
                                        // same length, one entry per non-comment line.
                                        if (strArray.Length >= 4)
                                        {
                                            // Convert.ToInt32 throws on a non-numeric field. The
                                            // outer catch then stops reading the rest of the file,
                                            // and entries added so far are kept.
                                            stadiumPes1.GameValue = Convert.ToInt32(strArray[0]);
                                            stadiumPes1.DefaultName = strArray[1].ToUpper();
                                            stadiumPes1.RealName = strArray[2];
                                            stadiumPes1.GameOrder = Convert.ToInt32(strArray[3]);
                                            stadiumPes2.GameValue = Convert.ToInt32(strArray[0]);
                                            stadiumPes2.DefaultName = strArray[1].ToUpper();
                                            stadiumPes2.RealName = strArray[2];
                                            stadiumPes2.GameOrder = Convert.ToInt32(strArray[3]);
                                            // The extended fields need at least 19 columns. If any
                                            // number in columns 4 to 17 fails to convert, ShowInfo
                                            // becomes false, but the values assigned before the
                                            // failure stay set.
                                            if (strArray.Length >= 19)
                                            {
                                                try
                                                {
                                                    stadiumPes1.Turf = Convert.ToInt32(strArray[4]);
                                                    stadiumPes1.WeatherTxt1 = Convert.ToInt32(strArray[5]);
                                                    stadiumPes1.WeatherTxt2 = Convert.ToInt32(strArray[6]);
                                                    stadiumPes1.WeatherTxt3 = Convert.ToInt32(strArray[7]);
                                                    stadiumPes1.WeatherTxt4 = Convert.ToInt32(strArray[8]);
                                                    stadiumPes1.WeatherTxt5 = Convert.ToInt32(strArray[9]);
                                                    stadiumPes1.WeatherModels = Convert.ToInt32(strArray[10]);
                                                    stadiumPes1.PlayerShadow = Convert.ToInt32(strArray[11]);
                                                    stadiumPes1.Sky = Convert.ToInt32(strArray[12]);
                                                    stadiumPes1.CrowdLightmaps = Convert.ToInt32(strArray[13]);
                                                    stadiumPes1.GlobalTextures = Convert.ToInt32(strArray[14]);
                                                    stadiumPes1.GlobalModel = Convert.ToInt32(strArray[15]);
                                                    stadiumPes1.Parameters = Convert.ToInt32(strArray[16]);
                                                    stadiumPes1.Intro = Convert.ToInt32(strArray[17]);
                                                    stadiumPes1.Note = strArray[18];
                                                    stadiumPes1.ShowInfo = true;
                                                }
                                                catch
                                                {
                                                    stadiumPes1.ShowInfo = false;
                                                }
                                            }
                                        }
                                        MainWindow._ListOfStadiums.Add(stadiumPes1);
                                        MainWindow._ListOfStadiumsOF2.Add(stadiumPes2);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Stadion) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                    Application.DoEvents();
                    if (System.IO.File.Exists(KonfiguracniSoubory.League))
                    {
                        try
                        {
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.League, Encoding.Default))
                            {
                                while (!streamReader.EndOfStream)
                                {
                                    string str = streamReader.ReadLine();
                                    if (!str.StartsWith("#"))
                                    {
                                        LeaguePES leaguePes1 = new LeaguePES();
                                        LeaguePES leaguePes2 = new LeaguePES();
                                        string[] strArray = str.Split(new string[1]
                                        {
                      ";"
                                        }, StringSplitOptions.RemoveEmptyEntries);
                                        // League lines are split with RemoveEmptyEntries, so an
                                        // empty column shifts the later fields left rather than
                                        // leaving a gap.
                                        if (strArray.Length >= 3)
                                        {
                                            leaguePes1.Id = Convert.ToInt32(strArray[0]);
                                            leaguePes1.DefaultName = strArray[1];
                                            leaguePes1.RealName = strArray[2];
                                            leaguePes2.Id = Convert.ToInt32(strArray[0]);
                                            leaguePes2.DefaultName = strArray[1];
                                            leaguePes2.RealName = strArray[2];
                                            // Only the first league object gets the Type from a
                                            // fourth field, parsed case-insensitively. An unknown
                                            // name throws and stops reading the rest of the file.
                                            if (strArray.Length >= 4)
                                                leaguePes1.Type = (LeagueType)Enum.Parse(typeof(LeagueType), strArray[3], true);
                                        }
                                        // Like stadiums, both league lists get one entry per
                                        // non-comment line, including lines with fewer than three
                                        // fields.
                                        MainWindow._ListOfLeagues.Add(leaguePes1);
                                        MainWindow._ListOfLeaguesOF2.Add(leaguePes2);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.League) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                    Application.DoEvents();
                    if (System.IO.File.Exists(KonfiguracniSoubory.Kit))
                    {
                        try
                        {
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.Kit, Encoding.Default))
                            {
                                while (!streamReader.EndOfStream)
                                {
                                    string str = streamReader.ReadLine();
                                    if (!str.StartsWith("#"))
                                    {
                                        KitDefinition kitDefinition = new KitDefinition();
                                        string[] strArray = str.Split(new string[1]
                                        {
                      ";"
                                        }, StringSplitOptions.None);
                                        // A kit line must have exactly 14 fields. A line with any
                                        // other field count logs a debug message but still adds a
                                        // default KitDefinition, so list positions keep one entry
                                        // per non-comment line.
                                        if (strArray.Length == 14)
                                        {
                                            kitDefinition.imgFile = strArray[0];
                                            kitDefinition.defaultTeam = strArray[1].ToUpper();
                                            kitDefinition.gkSlot = Convert.ToInt32(strArray[2]);
                                            kitDefinition.gkFontHome = Convert.ToInt32(strArray[3]);
                                            kitDefinition.gkFontAway = Convert.ToInt32(strArray[4]);
                                            kitDefinition.gkNumberHome = Convert.ToInt32(strArray[5]);
                                            kitDefinition.gkNumberAway = Convert.ToInt32(strArray[6]);
                                            kitDefinition.plSlot = Convert.ToInt32(strArray[7]);
                                            kitDefinition.plFontHome = Convert.ToInt32(strArray[8]);
                                            kitDefinition.plFontAway = Convert.ToInt32(strArray[9]);
                                            kitDefinition.plNumberHome = Convert.ToInt32(strArray[10]);
                                            kitDefinition.plNumberAway = Convert.ToInt32(strArray[11]);
                                            kitDefinition.byte1 = Convert.ToInt32(strArray[12]);
                                            kitDefinition.byte2 = Convert.ToInt32(strArray[13]);
                                            // index is the position the entry is about to take in
                                            // _ListOfKitDefinition. Default entries added for bad
                                            // lines leave their index field unset.
                                            kitDefinition.index = MainWindow._ListOfKitDefinition.Count;
                                        }
                                        else
                                            LOG.Debug(MethodBase.GetCurrentMethod().Name + "- kit definition can not be parsed: " + str);
                                        MainWindow._ListOfKitDefinition.Add(kitDefinition);
                                    }
                                }
                            }
                            // The kit combo is bound through a BindingSource to the same list
                            // instance, so it shows every entry read, including defaults.
                            BindingSource bindingSource = new BindingSource();
                            bindingSource.DataSource = MainWindow._ListOfKitDefinition;
                            this.comboBoxKitSlot.DataSource = bindingSource;
                            this.comboBoxKitSlot.DisplayMember = "TeamNameAndSlotIndex";
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("File {0} is missing!", Path.GetFileName(KonfiguracniSoubory.Kit)), "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                    Application.DoEvents();
                    if (System.IO.File.Exists(KonfiguracniSoubory.TeamsOrder))
                    {
                        try
                        {
                            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.TeamsOrder, Encoding.Default))
                            {
                                while (!streamReader.EndOfStream)
                                {
                                    string str = streamReader.ReadLine();
                                    if (!str.StartsWith("#"))
                                    {
                                        string[] strArray = str.Split(new string[1]
                                        {
                      ";"
                                        }, StringSplitOptions.None);
                                        // Team order lines with fewer than four fields are logged
                                        // and skipped, so this list does not mirror the file's
                                        // line positions. TeamType is parsed case-insensitively.
                                        if (strArray.Length >= 4)
                                            MainWindow._ListOfTeamOrderDefinition.Add(new TeamOrderDefinition()
                                            {
                                                OrderId = Convert.ToInt32(strArray[0]),
                                                InGameId = Convert.ToInt32(strArray[1]),
                                                TeamType = (TeamType)Enum.Parse(typeof(TeamType), strArray[2], true),
                                                TeamName = strArray[3]
                                            });
                                        else
                                            LOG.Debug(string.Format("{0}- ream order definition can not be parsed: {1}", MethodBase.GetCurrentMethod().Name, str));
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.TeamsOrder) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                    break;
            }
            // The order of these items is their selected index, so inserting one shifts the index
            // of every item after it.
            this.AbilityCombo.Items.Add("Attack");
            this.AbilityCombo.Items.Add("Defence");
            this.AbilityCombo.Items.Add("Header Accuracy");
            this.AbilityCombo.Items.Add("Dribble Accuracy");
            this.AbilityCombo.Items.Add("Short Pass Accuracy");
            this.AbilityCombo.Items.Add("Short Pass Speed");
            this.AbilityCombo.Items.Add("Long Pass Accuracy");
            this.AbilityCombo.Items.Add("Long Pass Speed");
            this.AbilityCombo.Items.Add("Shot Accuracy");
            this.AbilityCombo.Items.Add("Place Kicking");
            this.AbilityCombo.Items.Add("Swerve");
            this.AbilityCombo.Items.Add("Ball Controll");
            this.AbilityCombo.Items.Add("Goal Keeping Skills");
            this.AbilityCombo.Items.Add("Response");
            this.AbilityCombo.Items.Add("Explosive Power");
            this.AbilityCombo.Items.Add("Dribble Speed");
            this.AbilityCombo.Items.Add("Top Speed");
            this.AbilityCombo.Items.Add("Body Balance");
            this.AbilityCombo.Items.Add("Stamina");
            this.AbilityCombo.Items.Add("Kicking Power");
            this.AbilityCombo.Items.Add("Jump");
            this.AbilityCombo.Items.Add("Tenacity");
            this.AbilityCombo.Items.Add("Teamwork");
            this.AbilityCombo.Items.Add("Weak Foot Accuracy");
            this.AbilityCombo.Items.Add("Weak Foot Frequency");
            this.AbilityCombo.Items.Add("Form");
            this.AbilityCombo.Items.Add("Age");
            this.AbilityCombo.Items.Add("Attack Awareness");
            this.AbilityCombo.Items.Add("Defence Awareness");
            this.OtherAbilityCombo.Items.Add("A/D Awareness");
            this.OtherAbilityCombo.Items.Add("Tight Kit");
            this.OtherAbilityCombo.Items.Add("Goal Celebration");
            this.OtherAbilityCombo.Items.Add("Growth Type");
            this.TeamSettingCombo.Items.Add("Home ground (Stadium)");
            // The P and S entries here are in the same order as the rows further down the
            // attribute table, but the combo lists the P entries first while the table lists the S
            // entries first.
            this.SpecialAbilityCombo.Items.Add("P01 Classic No.10");
            this.SpecialAbilityCombo.Items.Add("P02 Anchor Man");
            this.SpecialAbilityCombo.Items.Add("P03 Trickster");
            this.SpecialAbilityCombo.Items.Add("P04 Darting Run");
            this.SpecialAbilityCombo.Items.Add("P05 Mazing Run");
            this.SpecialAbilityCombo.Items.Add("P06 Pinpoint Pass");
            this.SpecialAbilityCombo.Items.Add("P07 Early Cross");
            this.SpecialAbilityCombo.Items.Add("P08 Box to Box");
            this.SpecialAbilityCombo.Items.Add("P09 Incisive Run");
            this.SpecialAbilityCombo.Items.Add("P10 Long Ranger");
            this.SpecialAbilityCombo.Items.Add("P11 Enforcer");
            this.SpecialAbilityCombo.Items.Add("P12 Goal Poacher");
            this.SpecialAbilityCombo.Items.Add("P13 Dummy Runner");
            this.SpecialAbilityCombo.Items.Add("P14 Free Roaming");
            this.SpecialAbilityCombo.Items.Add("P15 Talisman");
            this.SpecialAbilityCombo.Items.Add("P16 Fox in the Box");
            this.SpecialAbilityCombo.Items.Add("P17 Offensive Sideback");
            this.SpecialAbilityCombo.Items.Add("P18 Track Back");
            this.SpecialAbilityCombo.Items.Add("S01 1-touch Play");
            this.SpecialAbilityCombo.Items.Add("S02 Outside curve");
            this.SpecialAbilityCombo.Items.Add("S03 Long Throw");
            this.SpecialAbilityCombo.Items.Add("S04 Super-Sub");
            this.SpecialAbilityCombo.Items.Add("S05 Speed Merchant");
            this.SpecialAbilityCombo.Items.Add("S06 Long Range Drive");
            this.SpecialAbilityCombo.Items.Add("S07 Shoulder Feint Skills");
            this.SpecialAbilityCombo.Items.Add("S08 Turning Skills");
            this.SpecialAbilityCombo.Items.Add("S09 Roulette Skills");
            this.SpecialAbilityCombo.Items.Add("S10 Flip Flap Skills");
            this.SpecialAbilityCombo.Items.Add("S11 Flicking Skills");
            this.SpecialAbilityCombo.Items.Add("S12 Scissors Skills");
            this.SpecialAbilityCombo.Items.Add("S13 Step On Skills");
            this.SpecialAbilityCombo.Items.Add("S14 Side Stepping Skills");
            this.TeamStyleAbilityCombo.Items.Clear();
            this.TeamStyleAbilityCombo.Items.Add("All 0-100 sliders");
            this.TeamStyleAbilityCombo.Items.Add("Player Support");
            this.TeamStyleAbilityCombo.Items.Add("Support Range");
            this.TeamStyleAbilityCombo.Items.Add("Position Switch");
            this.TeamStyleAbilityCombo.Items.Add("Attacking Style");
            this.TeamStyleAbilityCombo.Items.Add("Pressing");
            this.TeamStyleAbilityCombo.Items.Add("Defensive Line");
            this.TeamStyleAbilityCombo.Items.Add("Compactness");
            this.TeamStyleAbilityCombo.Items.Add("Defensive Strategy");
            // Each table row has four columns. Only the first column holds a label, and the other
            // three start empty. Rows are addressed by position, and the unlabeled rows act as
            // spacers or continuations of the row above them, so adding or removing a row moves
            // every row below it.
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Name",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Positions",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Side/Foot",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Body",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Attack",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Defence",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Balance",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Stamina",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Speed",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Response",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Agility",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "DrAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "DrSpeed",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "SPAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "SPSpeed",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "LPAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "LPSpeed",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "ShotAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "ShotSpd",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "FKAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Swerve",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Heading",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Jump",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Technique",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Attack Awareness",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Defence Awareness",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Tenacity",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "GK",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Teamwork",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            // The "Σ" row sits between two unlabeled rows, after Teamwork.
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Σ",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "Form",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "WFAcc",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "WFFreq",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S01 1-touch Play",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S02 Outside curve",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S03 Long Throw",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S04 Super-Sub",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S05 Speed Merchant",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S06 Long Range Drive",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S07 Shoulder Feint Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S08 Turning Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S09 Roulette Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S10 Flip Flap Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S11 Flicking Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S12 Scissors Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S13 Step On Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "S14 Side Stepping Skills",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P01 Classic No.10",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P02 Anchor Man",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P03 Trickster",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P04 Darting Run",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P05 Mazing Run",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P06 Pinpoint Pass",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P07 Early Cross",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P08 Box to Box",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P09 Incisive Run",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P10 Long Ranger",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P11 Enforcer",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P12 Goal Poacher",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P13 Dummy Runner",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P14 Free Roaming",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P15 Talisman",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P16 Fox in the Box",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P17 Offensive Sideback",
        "",
        "",
        ""
            }));
            this.attributeListView.Items.Add(new ListViewItem(new string[4]
            {
        "P18 Track Back",
        "",
        "",
        ""
            }));
            Application.DoEvents();
            if (System.IO.File.Exists(KonfiguracniSoubory.Narodnost))
            {
                try
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.Narodnost, Encoding.Default))
                    {
                        while (!streamReader.EndOfStream)
                        {
                            string str = streamReader.ReadLine();
                            if (!str.StartsWith("#"))
                            {
                                NationalityPES nationalityPes = new NationalityPES();
                                string[] strArray = str.Split(new string[1]
                                {
                ";"
                                }, StringSplitOptions.RemoveEmptyEntries);
                                // A three-field nationality line uses the country name for both
                                // the name and nationality fields, and the index is in the third
                                // field.
                                if (strArray.Length == 3)
                                {
                                    nationalityPes.hodnota = Convert.ToInt32(strArray[0]);
                                    nationalityPes.nazevStatu = strArray[1];
                                    nationalityPes.narodnost = strArray[1];
                                    nationalityPes.index = Convert.ToInt32(strArray[2]);
                                    nationalityPes.zkratkaPsdForum = "";
                                }
                                else if (strArray.Length == 4)
                                {
                                    nationalityPes.hodnota = Convert.ToInt32(strArray[0]);
                                    nationalityPes.nazevStatu = strArray[1];
                                    nationalityPes.index = Convert.ToInt32(strArray[2]);
                                    nationalityPes.narodnost = strArray[3];
                                    nationalityPes.zkratkaPsdForum = "";
                                }
                                else if (strArray.Length >= 5)
                                {
                                    nationalityPes.hodnota = Convert.ToInt32(strArray[0]);
                                    nationalityPes.nazevStatu = strArray[1];
                                    nationalityPes.index = Convert.ToInt32(strArray[2]);
                                    nationalityPes.narodnost = strArray[3];
                                    nationalityPes.zkratkaPsdForum = strArray[4];
                                }
                                // Lines with one or two fields still add an empty NationalityPES.
                                // The loop below then reads nazevStatu from it.
                                MainWindow._ListOfNationalities.Add(nationalityPes);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Narodnost) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
            }
            Application.DoEvents();
            // The three nationality combos are cleared and refilled from the same list, so their
            // item positions match _ListOfNationalities. Two of them show the names in upper case.
            this.NationalTeamCombo.Items.Clear();
            this.comboBox_Teams_Nationality.Items.Clear();
            this.ComboNationality.Items.Clear();
            using (List<NationalityPES>.Enumerator enumerator = MainWindow._ListOfNationalities.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NationalityPES current = enumerator.Current;
                    this.NationalTeamCombo.Items.Add(current.nazevStatu.ToUpper());
                    this.comboBox_Teams_Nationality.Items.Add(current.nazevStatu);
                    this.ComboNationality.Items.Add(current.nazevStatu.ToUpper());
                }
            }

            // These filters are added after the nationalities, so their positions start at
            // _ListOfNationalities.Count. Code that maps a combo index back to a nationality has
            // to stop before them.
            this.NationalTeamCombo.Items.Add("Free Agents");
            this.NationalTeamCombo.Items.Add("Free Players (with national)");
            this.NationalTeamCombo.Items.Add("Duplicated?");
            this.NationalTeamCombo.Items.Add("Duplicated? (by abilities)");
            this.NationalTeamCombo.Items.Add("ML Young");
            this.NationalTeamCombo.Items.Add("Team Staff");
            this.NationalTeamCombo.Items.Add("ALL PLAYERS");
            // Selecting by text picks the last added filter, "ALL PLAYERS", as the default view.
            this.NationalTeamCombo.Text = "ALL PLAYERS";
            this.logoComboBox.Items.Add("Positin in OF");
            this.logoComboBox.Items.Add("Player's ID");
            this.logoComboBox.Items.Add("Player's name");
            this.logoComboBox.SelectedIndex = 0;
            if (System.IO.File.Exists(KonfiguracniSoubory.Vlajka))
            {
                try
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.Vlajka, Encoding.Default))
                    {
                        while (!streamReader.EndOfStream)
                        {
                            string str = streamReader.ReadLine();
                            if (!str.StartsWith("#"))
                            {
                                FlagPES flagPes = new FlagPES();
                                string[] strArray = str.Split(new string[1]
                                {
                ";"
                                }, StringSplitOptions.RemoveEmptyEntries);
                                // A line with fewer than three non-empty fields is skipped.
                                if (strArray.Length < 3)
                                    continue;
                                flagPes.id = Convert.ToInt32(strArray[0]);
                                flagPes.value = Convert.ToUInt16(strArray[1]);
                                flagPes.defaultTym = strArray[2];
                                MainWindow._ListOfFlags.Add(flagPes);
                                // The combo text shows id + 1, so flag id 0 appears as "1 ||
                                // <team>". Combo item positions match _ListOfFlags positions.
                                this.shirtFirstComboBox.Items.Add(string.Concat(flagPes.id + 1) + " || " + flagPes.defaultTym);
                            }
                        }
                    }
                    // The "unknown" entry is added after all flags, so its position equals
                    // _ListOfFlags.Count. It is skipped if reading threw.
                    this.shirtFirstComboBox.Items.Add("xxx - unknown or non defined");
                }
                catch (Exception ex)
                {
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Vlajka) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
            }
            Application.DoEvents();
            if (System.IO.File.Exists(KonfiguracniSoubory.Komentar))
            {
                // Entry 0 is always "<No commentary>" with value 0, whether or not the file
                // exists. File entries therefore start at index 1.
                CommentaryPES commentaryPes1 = new CommentaryPES();
                commentaryPes1.index = 0;
                commentaryPes1.hodnota = 0;
                commentaryPes1.jmeno = "<No commentary>";
                MainWindow._ListOfCommentaries.Add(commentaryPes1);
                try
                {
                    // num1 is the next index to hand out. It advances only when a line is
                    // accepted, so indexes stay contiguous even when short lines are skipped. For
                    // example, three accepted lines get indexes 1, 2 and 3.
                    int num1 = 1;
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.Komentar, Encoding.Default))
                    {
                        while (!streamReader.EndOfStream)
                        {
                            string str = streamReader.ReadLine();
                            if (!str.StartsWith("#"))
                            {
                                CommentaryPES commentaryPes4 = new CommentaryPES();
                                string[] strArray = str.Split(new string[1]
                                {
                ";"
                                }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray.Length >= 2)
                                {
                                    commentaryPes4.index = num1;
                                    commentaryPes4.hodnota = Convert.ToInt32(strArray[0]);
                                    // The name is trimmed and passed through OdstranHacky before
                                    // it is stored.
                                    commentaryPes4.jmeno = OdstranHacky(strArray[1].Trim());
                                    ++num1;
                                    MainWindow._ListOfCommentaries.Add(commentaryPes4);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // A missing commentary file still leaves the single "<No commentary>" entry. This
                // is the only list whose absence does not end the start.
                CommentaryPES commentaryPes1 = new CommentaryPES();
                commentaryPes1.index = 0;
                commentaryPes1.hodnota = 0;
                commentaryPes1.jmeno = "<No commentary>";
                MainWindow._ListOfCommentaries.Add(commentaryPes1);
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Komentar) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Application.DoEvents();
            if (System.IO.File.Exists(KonfiguracniSoubory.ProgresHrace))
            {
                try
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(KonfiguracniSoubory.ProgresHrace, Encoding.Default))
                    {
                        while (!streamReader.EndOfStream)
                        {
                            string str = streamReader.ReadLine();
                            if (!str.StartsWith("#"))
                            {
                                GrowthTypePES growthTypePes = new GrowthTypePES();
                                string[] strArray = str.Split(new string[1]
                                {
                ";"
                                }, StringSplitOptions.RemoveEmptyEntries);
                                // Only lines that split into exactly two non-empty fields count.
                                // The first field is the index and the second is a GrowthType
                                // name, matched case-insensitively. Any other line is skipped
                                // silently but still lowers the count checked below.
                                if (strArray.Length == 2)
                                {
                                    growthTypePes.index = Convert.ToInt32(strArray[0]);
                                    growthTypePes.hodnota = (GrowthType)Enum.Parse(typeof(GrowthType), strArray[1], true);
                                    MainWindow._ListOfGrowthTypes.Add(growthTypePes);
                                }
                            }
                        }
                    }
                    // The growth type list must hold exactly 256 entries. Any other count,
                    // including zero from a file with only comment lines, is logged and reported
                    // before the start is ended.
                    if (MainWindow._ListOfGrowthTypes.Count != 256)
                    {
                        LOG.Error(string.Concat(MainWindow._ListOfGrowthTypes.Count) + " growth types loaded, but there MUST be 256 types!");
                        MessageBox.Show(string.Concat(MainWindow._ListOfGrowthTypes.Count) + " growth types loaded, but there MUST be 256 types!", "Bad count of growth types ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    // A failure here also ends the start, unlike the earlier lists, which
                    // only log the error and show it.
                    LOG.Exception(ex, "MainWindow().KonfiguracniSoubory.ProgresHrace");
                    MessageBox.Show(ex.Message);
                    Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
                }
            }
            else
            {
                LOG.Error("File " + Path.GetFileName(KonfiguracniSoubory.ProgresHrace) + " is missing!");
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.ProgresHrace) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Bootstrap2.OnApplicationExit(this, EventArgs.Empty);
            }
            Application.DoEvents();
            // Twelve ChangeFM entries are created, one per position code from GK to CF. Their list
            // index is the position number used in the switch.
            for (int index = 0; index < 12; ++index)
            {
                ChangeFM changeFm = new ChangeFM();
                switch (index)
                {
                    case 0:
                        changeFm.pozice = "GK";
                        break;
                    case 1:
                        changeFm.pozice = "SWP";
                        break;
                    case 2:
                        changeFm.pozice = "CB";
                        break;
                    case 3:
                        changeFm.pozice = "SB";
                        break;
                    case 4:
                        changeFm.pozice = "WB";
                        break;
                    case 5:
                        changeFm.pozice = "DMF";
                        break;
                    case 6:
                        changeFm.pozice = "CMF";
                        break;
                    case 7:
                        changeFm.pozice = "SMF";
                        break;
                    case 8:
                        changeFm.pozice = "AMF";
                        break;
                    case 9:
                        changeFm.pozice = "WF";
                        break;
                    case 10:
                        changeFm.pozice = "SS";
                        break;
                    case 11:
                        changeFm.pozice = "CF";
                        break;
                }
                MainWindow._ListOfFMChanges.Add(changeFm);
            }
            // The encoding combo lists every encoding the runtime reports, using its Name.
            foreach (EncodingInfo encodingInfo in Encoding.GetEncodings())
                this.comboBox_Settings_EncodingOfFiles.Items.Add(encodingInfo.Name);
            Application.DoEvents();
            // Settings are loaded only after all lists and combos are filled, so selections
            // restored from the settings can find their items.
            this.LoadSettings();
            Application.DoEvents();
            // An opacity of 0.0 would make the window invisible, so it is forced to 1.0. Other
            // loaded values are left as they are.
            if (Nastaveni._CFG_pruhlednost == 0.0)
            {
                Nastaveni._CFG_pruhlednost = 1.0;
                this.Opacity = Nastaveni._CFG_pruhlednost;
            }
            Application.DoEvents();
            // The firstRun app setting must parse as a boolean. A missing key converts to false
            // and skips the dialog.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["firstRun"]))
            {
                platforma platformDialog = new platforma();
                platformDialog.ShowDialog();
                this.settingsFormatComboBox.Text = _MOD_PLATFORMA.ToString();
                // The language index from the dialog is copied to the settings and to the combo in
                // one assignment, before ApplyLanguage runs.
                Nastaveni._CFG_zvolenyJazyk = this.zoomComboBoxThree.SelectedIndex = platformDialog.cbOfLanguage.SelectedIndex;
                this.ApplyLanguage();
                // The visual style choice is stored inverted as _CFG_vypnoutTemata, which is true
                // when styles are turned off.
                if (platformDialog.checkBoxEnableVisualStyles.Checked)
                    Application.EnableVisualStyles();
                else
                    Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
                Nastaveni._CFG_vypnoutTemata = !platformDialog.checkBoxEnableVisualStyles.Checked;
            }
            Application.DoEvents();
            Text = Application.ProductName + " " + Application.ProductVersion + " [" + _MOD_PLATFORMA + "]";
            Application.DoEvents();
            this.encodingTextBoxThree.Text = "";
            // The numbers in brackets are list positions, not GameValue or Id. For example, the
            // third stadium shows as "NAME (2)".
            for (int index = 0; index < MainWindow._ListOfStadiums.Count; ++index)
                this.encodingTextBoxThree.Text = this.encodingTextBoxThree.Text + "     " + MainWindow._ListOfStadiums[index].DefaultName + " (" + index.ToString() + ")" + Environment.NewLine;
            this.roleTextBox.Text = "";
            for (int index = 0; index < MainWindow._ListOfLeagues.Count; ++index)
                this.roleTextBox.Text = this.roleTextBox.Text + "     " + MainWindow._ListOfLeagues[index].DefaultName + " (" + index.ToString() + ")\r\n";
            Application.DoEvents();
            this.FirstMenuImportTypeComboBox.Items.Clear();
            this.FirstMenuImportTypeComboBox.Items.Add("Players, formations, slots, kits etc.");
            this.FirstMenuImportTypeComboBox.Items.Add("Players and formations");
            this.FirstMenuImportTypeComboBox.Items.Add("Players only");
            this.FirstMenuImportTypeComboBox.Items.Add("Formations only");
            this.FirstMenuImportTypeComboBox.Items.Add("Bytes only ( kits )");
            this.FirstMenuImportTypeComboBox.SelectedIndex = 0;
            this.SecondMenuImportTypeComboBox.Items.Clear();
            this.SecondMenuImportTypeComboBox.Items.Add("Players, formations, slots, kits etc.");
            this.SecondMenuImportTypeComboBox.Items.Add("Players and formations");
            this.SecondMenuImportTypeComboBox.Items.Add("Players only");
            this.SecondMenuImportTypeComboBox.Items.Add("Formations only");
            this.SecondMenuImportTypeComboBox.Items.Add("Bytes only ( kits )");
            this.SecondMenuImportTypeComboBox.SelectedIndex = 0;
            this.comboBox_Teams_Type.Items.Clear();
            this.comboBox_Teams_Type.Items.Add(TeamType.National);
            this.comboBox_Teams_Type.Items.Add(TeamType.Club);
            this.comboBox_Teams_Type.Items.Add(TeamType.Classic);
            this.comboBox_Teams_Type.Items.Add(TeamType.MlHide);
            this.comboBox_Teams_Type.Items.Add(TeamType.MlDefault);
            this.comboBox_Teams_Type.Items.Add(TeamType.Unknown);
            this.comboBox_Teams_Type.SelectedIndex = 0;
            // This removes the Bootstrap2 exit handler before the splash is closed.
            Application.ApplicationExit -= new EventHandler(Bootstrap2.OnApplicationExit);
            // The splash is closed and disposed only after all loading is done, so it stays
            // visible through any error message boxes shown above.
            this.splashStartLogo.Close();
            this.splashStartLogo.Dispose();
            // The reset handler is attached last, so the loading above does not trigger it.
            this.playerInfoControl.OnResetData += new EventHandler(this.PlayerInfoControl_OnResetData);
            this.textBox_InfoLabelVMenu.Text = "Welcome " + Environment.UserName + "! Start with loading Option file (Ctrl + O) ...";
        }
    }
}
