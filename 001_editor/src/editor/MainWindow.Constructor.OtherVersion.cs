/*
 * Builds the editor's main window. It sets starting field values and creates the designer
 * controls. It then shows a splash form with a timed progress bar while it reads
 * semicolon-separated configuration files into shared lists for boots, stadiums, leagues, kits,
 * team order, nationalities, flags, commentaries and growth types. Between the reads it fills
 * combo boxes and the attributes list view, both with fixed entries and with names taken from
 * those lists, so each list must be loaded before the controls built from it. It then loads
 * personal settings, may show a first-run dialog, sets the title and auto-save timer, and closes
 * the splash. A read error is logged and shown; a missing file other than the commentary file, or
 * a growth type problem, leads to a call to EditorLauncher.Program.OnApplicationExit.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using editor.Data;
using editor.Forms;
using System.Configuration;
using Contracts;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        /// <summary>
        /// Everything runs on the UI thread. The Application.DoEvents calls between steps let the
        /// splash form and this window handle pending messages while files are read, so UI events
        /// can be processed before construction ends. The order of steps matters: nationalities are
        /// read before the filter combo boxes are filled from them, and stadiums and leagues are
        /// read before their text boxes are written.
        /// </summary>
        public MainWindow()
        {
            // The fields set before InitializeComponent hold no controls. Anything that touches a
            // designer control has to come after that call, because the control fields are not yet
            // created before it.
            this.startLogoForm = new start_logo();
            this.cesta_k_OF = string.Empty;
            this.cesta_k_CSV = string.Empty;
            this.cesta_k_OF2 = string.Empty;
            this.cesta_k_OF_UlozitJako = string.Empty;
            this.lastMouseX = 666;
            // Both drag fields start at -1, a value no zero-based row index can take.
            this.dragCounter = -1;
            this.dragRowIndex = -1;
            this.CurrentEdition = Edition.PES2013;
            this.currentFilePath = string.Empty;
            // This is a chained assignment: currentMaxValue gets -1 and that value is then stored
            // in currentMinValue, so both start at -1.
            this.currentMinValue = this.currentMaxValue = -1;
            this.hasUnsavedChanges = true;
            this.currentKeyValuePair = new KeyValuePair<string, string>(string.Empty, string.Empty);
            // Creates the designer controls; every control access below depends on this call
            // having run first.
            InitializeComponent();
            //
            this.valueTextBox.Text = ENTER_NAME_TO_SEARCH;
            //
            this.DoubleBuffered = true;
            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer set together, WinForms does
            // all painting in WM_PAINT and draws into an off-screen buffer, which avoids flicker
            // from a separate background erase.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            //
            startLogoForm.ProgressBarMaximum = 70;
            #region logo.
            //
            startLogoForm.ProgressBarValue = startLogoForm.ProgressBarMinimum = 0;
            // The splash is shown modelessly, so the constructor keeps running; DoEvents lets it
            // paint before the busy work starts.
            startLogoForm.Show();
            Application.DoEvents();
            // Moves the bar from 0 to 69 with a 50 ms sleep per step. This loop alone holds
            // startup for about 70 × 50 = 3500 ms before any file is read, and the bar never
            // reaches its maximum of 70 inside the loop.
            for (int i = startLogoForm.ProgressBarMinimum; i < startLogoForm.ProgressBarMaximum; i++)
            {
                startLogoForm.ProgressBarValue = i;
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            // The edition assigned near the top of the constructor selects which branch runs here.
            switch (CurrentEdition)
            {
                case Edition.PES2013:
                    Application.DoEvents();
                    //
                    if (File.Exists(KonfiguracniSoubory.Kopacky))
                    {
                        try
                        {
                            // Every configuration reader here uses Encoding.Default, so names with
                            // non-ASCII letters only load as written when the file is saved in
                            // that encoding.
                            using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Kopacky, Encoding.Default))
                            {
                                while (!konfigurace.EndOfStream)
                                {
                                    string odcitanyRadek = konfigurace.ReadLine();

                                    // Lines beginning with # are skipped as comments. An empty
                                    // line is not skipped here, but it splits into one empty field
                                    // and then fails the length check.
                                    if (!odcitanyRadek.StartsWith("#"))
                                    {
                                        // Split keeps empty fields, so a line such as 7;Name gives
                                        // two fields with the name in bootSplit[1]; the first
                                        // field is never read.
                                        string[] bootSplit = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.None);
                                        // A line needs at least two fields. Only field 1 is
                                        // stored, extra fields are ignored, and shorter lines are
                                        // dropped without a log entry.
                                        if (bootSplit.Length >= 2)
                                            Hodnoty.BootNames.Add(bootSplit[1]);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A read error stops reading this file and keeps the names already
                            // added. The error is logged and shown, and loading then goes on with
                            // the next file.
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                        // Logs the value that Hodnoty.PocetKopacek reports, not a count kept by
                        // this loop.
                        LOG.Info(string.Format("{0} boots found in the configuration file {1}", Hodnoty.PocetKopacek, KonfiguracniSoubory.Kopacky));
                    }
                    else
                    {
                        // On a missing file the user is told, and then OnApplicationExit is
                        // called. If that call returns, the constructor carries on with the next
                        // file.
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Kopacky) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                    //
                    Application.DoEvents();
                    //
                    if (File.Exists(KonfiguracniSoubory.Stadion))
                    {
                        try
                        {
                            using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Stadion, Encoding.Default))
                            {
                                while (!konfigurace.EndOfStream)
                                {
                                    string odcitanyRadek = konfigurace.ReadLine();

                                    // Besides # lines, lines whose first two characters are a
                                    // double quote and # are skipped too, so a commented line
                                    // wrapped in quotes is not parsed.
                                    if (!odcitanyRadek.StartsWith("#") && !odcitanyRadek.StartsWith("\"#"))
                                    {
                                        // Two separate objects are built from the same line, so
                                        // _ListOfStadiums and _ListOfStadiumsOF2 never hold the
                                        // same object; changing an entry in one list leaves the
                                        // other as read.
                                        StadiumPES stadium = new StadiumPES();
                                        StadiumPES stadiumOF2 = new StadiumPES();

                                        // Empty fields are kept, so the column positions stay
                                        // fixed even when a middle column is blank.
                                        string[] _split = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.None);
                                        // A non-comment line with fewer than four fields, blank
                                        // lines included, still adds a default StadiumPES to both
                                        // lists. List positions therefore follow the count of
                                        // non-comment lines.
                                        if (_split.Length >= 4)
                                        {
                                            // Convert.ToInt32 throws on text that is not a whole
                                            // number, including an empty field. Nothing catches
                                            // this for the line itself, so it ends the whole file
                                            // read at the outer catch, and stadiums added earlier
                                            // are kept.
                                            stadium.GameValue = Convert.ToInt32(_split[0]);
                                            stadium.DefaultName = _split[1].ToUpper();
                                            stadium.RealName = _split[2];
                                            stadium.GameOrder = Convert.ToInt32(_split[3]);
                                            //
                                            stadiumOF2.GameValue = Convert.ToInt32(_split[0]);
                                            stadiumOF2.DefaultName = _split[1].ToUpper();
                                            stadiumOF2.RealName = _split[2];
                                            stadiumOF2.GameOrder = Convert.ToInt32(_split[3]);
                                            //
                                            if (_split.Length >= 19)
                                            {
                                                // The extended columns 4 to 18 are read only when a
                                                // line has at least 19 fields, and only into
                                                // stadium; stadiumOF2 keeps just the four basic
                                                // fields.
                                                try
                                                {
                                                    stadium.Turf = Convert.ToInt32(_split[4]);
                                                    stadium.WeatherTxt1 = Convert.ToInt32(_split[5]);
                                                    stadium.WeatherTxt2 = Convert.ToInt32(_split[6]);
                                                    stadium.WeatherTxt3 = Convert.ToInt32(_split[7]);
                                                    stadium.WeatherTxt4 = Convert.ToInt32(_split[8]);
                                                    stadium.WeatherTxt5 = Convert.ToInt32(_split[9]);
                                                    stadium.WeatherModels = Convert.ToInt32(_split[10]);
                                                    stadium.PlayerShadow = Convert.ToInt32(_split[11]);
                                                    stadium.Sky = Convert.ToInt32(_split[12]);
                                                    stadium.CrowdLightmaps = Convert.ToInt32(_split[13]);
                                                    stadium.GlobalTextures = Convert.ToInt32(_split[14]);
                                                    stadium.GlobalModel = Convert.ToInt32(_split[15]);
                                                    stadium.Parameters = Convert.ToInt32(_split[16]);
                                                    stadium.Intro = Convert.ToInt32(_split[17]);
                                                    // Note takes field 18 as plain text; any fields
                                                    // after it are ignored.
                                                    stadium.Note = _split[18];
                                                    //
                                                    stadium.ShowInfo = true;
                                                }
                                                catch
                                                {
                                                    // A bad extended value is caught here, so the
                                                    // stadium is still added. Fields assigned before the
                                                    // failing one keep their parsed values and ShowInfo
                                                    // is false. Lines with 4 to 18 fields leave ShowInfo
                                                    // at its default.
                                                    stadium.ShowInfo = false;
                                                }
                                            }
                                        }

                                        // Each non-comment line adds one entry to both lists, so
                                        // the same index in either list refers to the same file
                                        // line.
                                        _ListOfStadiums.Add(stadium);
                                        _ListOfStadiumsOF2.Add(stadiumOF2);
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
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Stadion) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                    //
                    Application.DoEvents();
                    //
                    if (File.Exists(KonfiguracniSoubory.League))
                    {
                        try
                        {
                            using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.League, Encoding.Default))
                            {
                                while (!konfigurace.EndOfStream)
                                {
                                    string odcitanyRadek = konfigurace.ReadLine();

                                    if (!odcitanyRadek.StartsWith("#"))
                                    {
                                        LeaguePES league = new LeaguePES();
                                        LeaguePES leagueOF2 = new LeaguePES();
                                        // Unlike the stadium reader, this one drops empty fields,
                                        // so a blank column shifts later columns left. For
                                        // example, 3;;Name yields two fields and fails the
                                        // three-field check.
                                        string[] _split = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                        // A line with fewer than three fields still adds a default
                                        // LeaguePES to both lists, so positions in the two lists
                                        // stay in step with non-comment lines.
                                        if (_split.Length >= 3)
                                        {
                                            //
                                            league.Id = Convert.ToInt32(_split[0]);
                                            league.DefaultName = _split[1];
                                            league.RealName = _split[2];
                                            //
                                            leagueOF2.Id = Convert.ToInt32(_split[0]);
                                            leagueOF2.DefaultName = _split[1];
                                            leagueOF2.RealName = _split[2];
                                            //
                                            if (_split.Length >= 4)
                                                league.Type = (LeagueType)Enum.Parse(typeof(LeagueType), _split[3], true);
                                        }
                                        // Only league takes a Type from a fourth field, parsed by
                                        // name ignoring case; leagueOF2 keeps its default Type. An
                                        // unknown type name makes Enum.Parse throw, which ends
                                        // this file's read.
                                        _ListOfLeagues.Add(league);
                                        _ListOfLeaguesOF2.Add(leagueOF2);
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
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.League) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                    //
                    Application.DoEvents();
                    //
                    if (File.Exists(KonfiguracniSoubory.Kit))
                    {
                        try
                        {
                            using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Kit, Encoding.Default))
                            {
                                while (!konfigurace.EndOfStream)
                                {
                                    string odcitanyRadek = konfigurace.ReadLine();
                                    if (!odcitanyRadek.StartsWith("#"))
                                    {
                                        KitDefinition definitionKit = new KitDefinition();
                                        string[] _split = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.None);
                                        // A kit line must have exactly 14 fields. Because Split
                                        // keeps empty fields, a trailing semicolon makes 15 and
                                        // the line fails.
                                        if (_split.Length == 14)
                                        {
                                            // Field 0 is taken as it is and field 1 is
                                            // upper-cased. The remaining twelve fields must be
                                            // whole numbers, and any non-number ends the read of
                                            // this file.
                                            definitionKit.imgFile = _split[0];
                                            definitionKit.defaultTeam = _split[1].ToUpper();
                                            definitionKit.gkSlot = Convert.ToInt32(_split[2]);
                                            definitionKit.gkFontHome = Convert.ToInt32(_split[3]);
                                            definitionKit.gkFontAway = Convert.ToInt32(_split[4]);
                                            definitionKit.gkNumberHome = Convert.ToInt32(_split[5]);
                                            definitionKit.gkNumberAway = Convert.ToInt32(_split[6]);
                                            definitionKit.plSlot = Convert.ToInt32(_split[7]);
                                            definitionKit.plFontHome = Convert.ToInt32(_split[8]);
                                            definitionKit.plFontAway = Convert.ToInt32(_split[9]);
                                            definitionKit.plNumberHome = Convert.ToInt32(_split[10]);
                                            definitionKit.plNumberAway = Convert.ToInt32(_split[11]);
                                            definitionKit.byte1 = Convert.ToInt32(_split[12]);
                                            definitionKit.byte2 = Convert.ToInt32(_split[13]);
                                            // index is the list count before the Add below, so a
                                            // parsed kit's index equals its position in
                                            // _ListOfKitDefinition; for example, the third entry
                                            // added gets index 2.
                                            definitionKit.index = _ListOfKitDefinition.Count;
                                        }
                                        else
                                            LOG.Debug(MethodBase.GetCurrentMethod().Name + "- kit definition can not be parsed: " + odcitanyRadek);
                                        // A line that fails the 14-field check is logged and still
                                        // added, with its fields as the KitDefinition constructor
                                        // leaves them, so later entries keep their positions.
                                        _ListOfKitDefinition.Add(definitionKit);
                                    }
                                }
                            }
                            // The binding happens only after the file has been read without error;
                            // an exception skips it. The BindingSource wraps the list, and the
                            // combo box takes its items and DisplayMember text through it.
                            BindingSource bindSrc = new BindingSource();
                            bindSrc.DataSource = _ListOfKitDefinition;
                            encodingSecondComboBox.DataSource = bindSrc;
                            encodingSecondComboBox.DisplayMember = "TeamNameAndSlotIndex";
                        }
                        catch (Exception ex)
                        {
                            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("File {0} is missing!", Path.GetFileName(KonfiguracniSoubory.Kit)), "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                    //
                    Application.DoEvents();
                    //
                    if (File.Exists(KonfiguracniSoubory.TeamsOrder))
                    {
                        try
                        {
                            using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.TeamsOrder, Encoding.Default))
                            {
                                while (!konfigurace.EndOfStream)
                                {
                                    string odcitanyRadek = konfigurace.ReadLine();

                                    if (!odcitanyRadek.StartsWith("#"))
                                    {
                                        // Empty fields are kept, so the four columns stay at fixed
                                        // positions.
                                        string[] poleDat = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.None);

                                        // Each parsed line becomes one TeamOrderDefinition, with
                                        // TeamType matched by name ignoring case. Unlike stadiums
                                        // and leagues, a short line is logged and left out, so
                                        // list positions here do not follow file lines.
                                        if (poleDat.Length >= 4)
                                            _ListOfTeamOrderDefinition.Add(new TeamOrderDefinition() { OrderId = Convert.ToInt32(poleDat[0]), InGameId = Convert.ToInt32(poleDat[1]), TeamType = (TeamType)Enum.Parse(typeof(TeamType), poleDat[2], true), TeamName = poleDat[3] });
                                        else
                                            LOG.Debug(string.Format("{0}- ream order definition can not be parsed: {1}", MethodBase.GetCurrentMethod().Name, odcitanyRadek));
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
                        MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.TeamsOrder) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                    //
                    break;

                case Edition.PES2014:
                    break;
                case Edition.PES2015:
                    break;
                case Edition.PES2016:
                    break;
                case Edition.PES2017:
                    break;
                case Edition.PES2018:
                    break;
                case Edition.PES2019:
                    break;
                case Edition.PES2020:
                    break;
            }
            #endregion
            //
            this.teamAdjustComboBox.Items.Add("Attack");
            // teamAdjustComboBox gets 31 entries, from Attack to Weight. An item's index is its
            // place in this sequence, so inserting an entry shifts every later index.
            this.teamAdjustComboBox.Items.Add("Defence");
            this.teamAdjustComboBox.Items.Add("Header Accuracy");
            this.teamAdjustComboBox.Items.Add("Dribble Accuracy");
            this.teamAdjustComboBox.Items.Add("Short Pass Accuracy");
            this.teamAdjustComboBox.Items.Add("Short Pass Speed");
            this.teamAdjustComboBox.Items.Add("Long Pass Accuracy");
            this.teamAdjustComboBox.Items.Add("Long Pass Speed");
            this.teamAdjustComboBox.Items.Add("Shot Accuracy");
            this.teamAdjustComboBox.Items.Add("Place Kicking");
            this.teamAdjustComboBox.Items.Add("Swerve");
            this.teamAdjustComboBox.Items.Add("Ball Controll");
            this.teamAdjustComboBox.Items.Add("Goal Keeping Skills");
            this.teamAdjustComboBox.Items.Add("Response");
            this.teamAdjustComboBox.Items.Add("Explosive Power");
            this.teamAdjustComboBox.Items.Add("Dribble Speed");
            this.teamAdjustComboBox.Items.Add("Top Speed");
            this.teamAdjustComboBox.Items.Add("Body Balance");
            this.teamAdjustComboBox.Items.Add("Stamina");
            this.teamAdjustComboBox.Items.Add("Kicking Power");
            this.teamAdjustComboBox.Items.Add("Jump");
            this.teamAdjustComboBox.Items.Add("Tenacity");
            this.teamAdjustComboBox.Items.Add("Teamwork");
            this.teamAdjustComboBox.Items.Add("Weak Foot Accuracy");
            this.teamAdjustComboBox.Items.Add("Weak Foot Frequency");
            this.teamAdjustComboBox.Items.Add("Form");
            this.teamAdjustComboBox.Items.Add("Age");
            this.teamAdjustComboBox.Items.Add("Attack Awareness");
            this.teamAdjustComboBox.Items.Add("Defence Awareness");
            this.teamAdjustComboBox.Items.Add("Height");
            this.teamAdjustComboBox.Items.Add("Weight");
            //
            this.attributeComboBox.Items.Add("A/D Awareness");
            // There are six attribute entries, with A/D Awareness at index 0 through Spacing at
            // index 5.
            this.attributeComboBox.Items.Add("Tight Kit");
            this.attributeComboBox.Items.Add("Goal Celebration");
            this.attributeComboBox.Items.Add("Growth Type");
            this.attributeComboBox.Items.Add("Gloves");
            this.attributeComboBox.Items.Add("Spacing");

            #region Team Attributes
            //
            this.teamAdjustComboBox2.Items.Add("Home ground (Stadium)");
            //
            this.playerSkillsComboBox.Items.Add("P01 Classic No.10");
            // There are 44 skill entries: P01 to P18 at indexes 0 to 17, then S01 to S26 at
            // indexes 18 to 43.
            this.playerSkillsComboBox.Items.Add("P02 Anchor Man");
            this.playerSkillsComboBox.Items.Add("P03 Trickster");
            this.playerSkillsComboBox.Items.Add("P04 Darting Run");
            this.playerSkillsComboBox.Items.Add("P05 Mazing Run");
            this.playerSkillsComboBox.Items.Add("P06 Pinpoint Pass");
            this.playerSkillsComboBox.Items.Add("P07 Early Cross");
            this.playerSkillsComboBox.Items.Add("P08 Box to Box");
            this.playerSkillsComboBox.Items.Add("P09 Incisive Run");
            this.playerSkillsComboBox.Items.Add("P10 Long Ranger");
            this.playerSkillsComboBox.Items.Add("P11 Enforcer");
            this.playerSkillsComboBox.Items.Add("P12 Goal Poacher");
            this.playerSkillsComboBox.Items.Add("P13 Dummy Runner");
            this.playerSkillsComboBox.Items.Add("P14 Free Roaming");
            this.playerSkillsComboBox.Items.Add("P15 Talisman");
            this.playerSkillsComboBox.Items.Add("P16 Fox in the Box");
            this.playerSkillsComboBox.Items.Add("P17 Offensive Sideback");
            this.playerSkillsComboBox.Items.Add("P18 Track Back");
            this.playerSkillsComboBox.Items.Add("S01 1-touch Play");
            this.playerSkillsComboBox.Items.Add("S02 Outside curve");
            this.playerSkillsComboBox.Items.Add("S03 Long Throw");
            this.playerSkillsComboBox.Items.Add("S04 Super-Sub");
            this.playerSkillsComboBox.Items.Add("S05 Speed Merchant");
            this.playerSkillsComboBox.Items.Add("S06 Long Range Drive");
            this.playerSkillsComboBox.Items.Add("S07 Shoulder Feint Skills");
            this.playerSkillsComboBox.Items.Add("S08 Turning Skills");
            this.playerSkillsComboBox.Items.Add("S09 Roulette Skills");
            this.playerSkillsComboBox.Items.Add("S10 Flip Flap Skills");
            this.playerSkillsComboBox.Items.Add("S11 Flicking Skills");
            this.playerSkillsComboBox.Items.Add("S12 Scissors Skills");
            this.playerSkillsComboBox.Items.Add("S13 Step On Skills");
            this.playerSkillsComboBox.Items.Add("S14 Deft Touch Skills");
            this.playerSkillsComboBox.Items.Add("S15 Knuckle Shot");
            this.playerSkillsComboBox.Items.Add("S16 Jumping Volley");
            this.playerSkillsComboBox.Items.Add("S17 Scissor Kick");
            this.playerSkillsComboBox.Items.Add("S18 Heel Flick");
            this.playerSkillsComboBox.Items.Add("S19 Weighted Pass");
            this.playerSkillsComboBox.Items.Add("S20 Double Touch");
            this.playerSkillsComboBox.Items.Add("S21 Run Around");
            this.playerSkillsComboBox.Items.Add("S22 Sombrero");
            this.playerSkillsComboBox.Items.Add("S23 180 Drag");
            this.playerSkillsComboBox.Items.Add("S24 Lunging Tackle");
            this.playerSkillsComboBox.Items.Add("S25 Diving Header");
            this.playerSkillsComboBox.Items.Add("S26 GK Long Throw");

            //
            this.flagSecondComboBox.Items.Clear();
            // The combo box is cleared first, so these ten entries, from All 0-20 sliders at index
            // 0 to Tactics at index 9, are its only items.
            this.flagSecondComboBox.Items.Add("All 0-20 sliders");
            this.flagSecondComboBox.Items.Add("Player Support");
            this.flagSecondComboBox.Items.Add("Support Range");
            this.flagSecondComboBox.Items.Add("Position Switch");
            this.flagSecondComboBox.Items.Add("Attacking Style");
            this.flagSecondComboBox.Items.Add("Pressing");
            this.flagSecondComboBox.Items.Add("Defensive Line");
            this.flagSecondComboBox.Items.Add("Compactness");
            this.flagSecondComboBox.Items.Add("Defensive Strategy");
            this.flagSecondComboBox.Items.Add("Tactics");
            //
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Name", "", "", "" }));
            // The list view gets 87 rows of four columns, and only the first column holds a label;
            // some rows have an empty label. Skill rows list S01 to S26 before P01 to P18, the
            // reverse of the skills combo box.
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Positions", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Side/Foot", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Body", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Attack", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Defence", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Balance", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Stamina", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Speed", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Response", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Agility", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "DrAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "DrSpeed", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "SPAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "SPSpeed", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "LPAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "LPSpeed", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "ShotAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "ShotSpd", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "FKAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Swerve", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Heading", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Jump", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Technique", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Attack Awareness", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Defence Awareness", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Tenacity", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "GK", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Teamwork", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Σ", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "Form", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "WFAcc", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "WFFreq", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S01 1-touch Play", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S02 Outside curve", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S03 Long Throw", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S04 Super-Sub", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S05 Speed Merchant", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S06 Long Range Drive", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S07 Shoulder Feint Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S08 Turning Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S09 Roulette Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S10 Flip Flap Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S11 Flicking Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S12 Scissors Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S13 Step On Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S14 Deft Touch Skills", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S15 Knuckle Shot", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S16 Jumping Volley", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S17 Scissor Kick", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S18 Heel Flick", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S19 Weighted Pass", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S20 Double Touch", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S21 Run Around", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S22 Sombrero", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S23 180 Drag", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S24 Lunging Tackle", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S25 Diving Header", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "S26 GK Long Throw", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P01 Classic No.10", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P02 Anchor Man", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P03 Trickster", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P04 Darting Run", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P05 Mazing Run", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P06 Pinpoint Pass", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P07 Early Cross", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P08 Box to Box", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P09 Incisive Run", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P10 Long Ranger", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P11 Enforcer", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P12 Goal Poacher", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P13 Dummy Runner", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P14 Free Roaming", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P15 Talisman", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P16 Fox in the Box", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P17 Offensive Sideback", "", "", "" }));
            this.AttributesListView.Items.Add(new ListViewItem(new string[] { "P18 Track Back", "", "", "" }));

            #endregion
            //
            Application.DoEvents();
            //
            string sNarod;
            // Nationalities are read outside the edition switch, so they load for every edition.
            if (File.Exists(KonfiguracniSoubory.Narodnost))
            {
                try
                {
                    using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Narodnost, Encoding.Default))
                    {
                        while (!konfigurace.EndOfStream)
                        {
                            string odcitanyRadek = konfigurace.ReadLine();

                            if (!odcitanyRadek.StartsWith("#"))
                            {
                                NationalityPES defNarodnosti = new NationalityPES();
                                // Empty fields are dropped, and the field count picks the format.
                                // Three fields use one name for both nazevStatu and narodnost,
                                // four give narodnost its own field, and five or more also fill
                                // zkratkaPsdForum.
                                string[] aNarod = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                                // For a line such as 5;Name;3, hodnota is 5, both names are Name,
                                // and index is 3.
                                if (aNarod.Length == 3)
                                {
                                    defNarodnosti.hodnota = Convert.ToInt32(aNarod[0]); //hraci hodnota (vlajka)
                                    // This chained assignment puts field 1 into sNarod, narodnost
                                    // and nazevStatu alike.
                                    defNarodnosti.nazevStatu = defNarodnosti.narodnost = sNarod = aNarod[1];
                                    defNarodnosti.index = Convert.ToInt32(aNarod[2]); //index (64)
                                    defNarodnosti.zkratkaPsdForum = string.Empty;
                                }
                                else if (aNarod.Length == 4)
                                {
                                    defNarodnosti.hodnota = Convert.ToInt32(aNarod[0]);
                                    defNarodnosti.nazevStatu = aNarod[1];
                                    defNarodnosti.index = Convert.ToInt32(aNarod[2]);
                                    defNarodnosti.narodnost = aNarod[3];
                                    defNarodnosti.zkratkaPsdForum = string.Empty;
                                }
                                else if (aNarod.Length >= 5)
                                {
                                    // Fields after the fifth are ignored.
                                    defNarodnosti.hodnota = Convert.ToInt32(aNarod[0]);
                                    defNarodnosti.nazevStatu = aNarod[1];
                                    defNarodnosti.index = Convert.ToInt32(aNarod[2]);
                                    defNarodnosti.narodnost = aNarod[3];
                                    defNarodnosti.zkratkaPsdForum = aNarod[4];
                                }
                                // Every non-comment line is added. A line with fewer than three
                                // fields, such as an empty one, is added with whatever defaults
                                // NationalityPES has, and a bad number ends the read.
                                _ListOfNationalities.Add(defNarodnosti);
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
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Narodnost) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
            }
            //
            Application.DoEvents();
            //
            this.FilterComboBox.Items.Clear();
            // All three combo boxes are cleared and rebuilt from _ListOfNationalities in its
            // order, so a nationality has the same index in each of them as in the list.
            this.comboBox_Teams_Nationality.Items.Clear();
            this.teamNationalityFilterComboBox.Items.Clear();
            foreach (var nazStatu in _ListOfNationalities)
            {
                // FilterComboBox and teamNationalityFilterComboBox show upper-cased names, while
                // comboBox_Teams_Nationality keeps the spelling from the file.
                this.FilterComboBox.Items.Add(nazStatu.nazevStatu.ToUpper());
                this.comboBox_Teams_Nationality.Items.Add(nazStatu.nazevStatu);
                this.teamNationalityFilterComboBox.Items.Add(nazStatu.nazevStatu.ToUpper());
            }
            // The fixed filter entries come after the nationalities, so their indexes depend on
            // how many nationalities loaded. With 200 nationalities, Free Agents is at index 200
            // and ALL PLAYERS at 206.
            this.FilterComboBox.Items.Add("Free Agents");
            this.FilterComboBox.Items.Add("Free Players (with national)");
            this.FilterComboBox.Items.Add("Duplicated?");
            this.FilterComboBox.Items.Add("Duplicated? (by abilities)");
            this.FilterComboBox.Items.Add("ML Young");
            this.FilterComboBox.Items.Add("Team Staff");
            this.FilterComboBox.Items.Add("ALL PLAYERS");
            // The filter starts on ALL PLAYERS, the last entry added.
            this.FilterComboBox.Text = "ALL PLAYERS";
            //
            this.comparisonTypeComboBox.Items.Add("Positin in OF");
            this.comparisonTypeComboBox.Items.Add("Player's ID");
            this.comparisonTypeComboBox.Items.Add("Player's name");
            this.comparisonTypeComboBox.SelectedIndex = 0;
            //
            if (File.Exists(KonfiguracniSoubory.Vlajka))
            {
                try
                {
                    using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Vlajka, Encoding.Default))
                    {
                        while (!konfigurace.EndOfStream)
                        {
                            string odcitanyRadek = konfigurace.ReadLine();

                            if (!odcitanyRadek.StartsWith("#"))
                            {
                                FlagPES vlaj = new FlagPES();
                                string[] vlajV = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                // Empty fields are dropped, and a line with fewer than three
                                // fields is skipped by continue, adding nothing to _ListOfFlags or
                                // the combo box.
                                if (vlajV.Length < 3)
                                    continue;

                                vlaj.id = Convert.ToInt32(vlajV[0]);
                                // value is parsed as a 16-bit unsigned number, so text outside 0
                                // to 65535 throws OverflowException and ends this file's read.
                                vlaj.value = Convert.ToUInt16(vlajV[1]);
                                vlaj.defaultTym = vlajV[2];
                                _ListOfFlags.Add(vlaj);

                                // vlaj.id + 1 is added as integers before the string is joined, so
                                // id 0 shows as 1 || followed by the default team name.
                                this.transferFromComboBox.Items.Add(vlaj.id + 1 + " || " + vlaj.defaultTym);
                            }
                        }
                    }
                    // The catch-all entry is added only when the whole file was read. If a line
                    // throws, the combo box keeps the flags read so far but not this entry.
                    this.transferFromComboBox.Items.Add("xxx - unknown or non defined");
                }
                catch (Exception ex)
                {
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Vlajka) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
            }
            //
            Application.DoEvents();
            //
            if (File.Exists(KonfiguracniSoubory.Komentar))
            {
                // The placeholder with index 0 and hodnota 0 is added first on both paths, so it
                // is always the first commentary, even when the file is missing.
                CommentaryPES comment = new CommentaryPES(); //standardni text
                comment.index = 0;
                comment.hodnota = 0;
                comment.jmeno = "<No commentary>";
                _ListOfCommentaries.Add(comment);
                //
                try
                {
                    // count grows only for lines that are added, so file entries get index 1, 2, 3
                    // and so on, in order, matching their positions after the placeholder.
                    int count = 1;
                    using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.Komentar, Encoding.Default))
                    {
                        while (!konfigurace.EndOfStream)
                        {
                            string odcitanyRadek = konfigurace.ReadLine();

                            if (!odcitanyRadek.StartsWith("#"))
                            {
                                CommentaryPES commentFile = new CommentaryPES();
                                string[] readData = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                if (readData.Length >= 2)
                                {
                                    commentFile.index = count;
                                    commentFile.hodnota = Convert.ToInt32(readData[0]);
                                    // Only the second field is used as the name, trimmed and
                                    // passed through OdstranHacky; any further fields are ignored.
                                    commentFile.jmeno = OdstranHacky(readData[1].Trim());
                                    count++;
                                    _ListOfCommentaries.Add(commentFile);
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
                // A missing commentary file is reported but, unlike the other files, does not lead
                // to OnApplicationExit, so the editor goes on with only the placeholder.
                CommentaryPES comment = new CommentaryPES(); //standardni text
                comment.index = 0;
                comment.hodnota = 0;
                comment.jmeno = "<No commentary>";
                _ListOfCommentaries.Add(comment);
                //
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Komentar) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //
            Application.DoEvents();
            //
            if (File.Exists(KonfiguracniSoubory.ProgresHrace))
            {
                try
                {
                    using (StreamReader konfigurace = new StreamReader(KonfiguracniSoubory.ProgresHrace, Encoding.Default))
                    {
                        while (!konfigurace.EndOfStream)
                        {
                            string odcitanyRadek = konfigurace.ReadLine();

                            if (!odcitanyRadek.StartsWith("#"))
                            {
                                GrowthTypePES growth = new GrowthTypePES();
                                string[] pGrowth = odcitanyRadek.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                // A growth line needs exactly two non-empty fields: an index and a
                                // GrowthType name matched ignoring case. Lines with any other
                                // count are dropped without a message.
                                if (pGrowth.Length == 2)
                                {
                                    growth.index = Convert.ToInt32(pGrowth[0]); //9
                                    growth.hodnota = (GrowthType)Enum.Parse(typeof(GrowthType), pGrowth[1], true); //normal
                                    _ListOfGrowthTypes.Add(growth);
                                }
                            }
                        }
                    }
                    // After reading, exactly 256 entries are required; a dropped line making 255
                    // leads to the error and the OnApplicationExit call. Only the count is
                    // checked, so repeated index values go unnoticed.
                    if (_ListOfGrowthTypes.Count != 256)
                    {
                        LOG.Error(_ListOfGrowthTypes.Count + " growth types loaded, but there MUST be 256 types!");
                        MessageBox.Show(_ListOfGrowthTypes.Count + " growth types loaded, but there MUST be 256 types!", "Bad count of growth types ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    LOG.Exception(ex, "hlavni_okno().KonfiguracniSoubory.ProgresHrace");
                    MessageBox.Show(ex.Message);
                    // Unlike most readers above, a read error here also ends the start.
                    EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
                }
            }
            else
            {
                // A missing growth file is logged as well as shown, and then OnApplicationExit is
                // called.
                LOG.Error(string.Format("File {0} is missing!", Path.GetFileName(KonfiguracniSoubory.ProgresHrace)));
                MessageBox.Show(string.Format("File {0} is missing!", Path.GetFileName(KonfiguracniSoubory.ProgresHrace)), "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EditorLauncher.Program.OnApplicationExit(this, EventArgs.Empty);
            }
            //
            Application.DoEvents();
            //
            for (int i = 0; i < 12; i++)
            {
                // Builds twelve ChangeFM entries in a fixed order, so the loop index is each
                // code's position in _ListOfFMChanges: 0 is GK and 11 is CF.
                ChangeFM pos = new ChangeFM();
                if (i == 0) pos.pozice = "GK";
                if (i == 1) pos.pozice = "SWP";
                if (i == 2) pos.pozice = "CB";
                if (i == 3) pos.pozice = "SB";
                if (i == 4) pos.pozice = "WB";
                if (i == 5) pos.pozice = "DMF";
                if (i == 6) pos.pozice = "CMF";
                if (i == 7) pos.pozice = "SMF";
                if (i == 8) pos.pozice = "AMF";
                if (i == 9) pos.pozice = "WF";
                if (i == 10) pos.pozice = "SS";
                if (i == 11) pos.pozice = "CF";
                _ListOfFMChanges.Add(pos);
            }
            //
            #region Nastaveni.
            //
            foreach (EncodingInfo ei in Encoding.GetEncodings())
            {
                // Adds the Name of every encoding the platform reports, in the order
                // Encoding.GetEncodings returns them.
                this.comboBox_Settings_EncodingOfFiles.Items.Add(ei.Name);
            }
            //
            Application.DoEvents();
            //
            NactiOsobniNastaveni();
            //
            Application.DoEvents();
            //
            if (Nastaveni._CFG_pruhlednost == 0)
            {
                // Personal settings are loaded just before this. A stored 0 for _CFG_pruhlednost
                // is replaced by 1 and the window is made fully opaque; any other stored value
                // leaves Opacity untouched here.
                Nastaveni._CFG_pruhlednost = 1;
                this.Opacity = Nastaveni._CFG_pruhlednost;
            }
            #endregion
            //
            Application.DoEvents();
            //
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["firstRun"]))
            {
                // firstRun comes from the application settings. Convert.ToBoolean returns false
                // for a missing key (null) and throws FormatException for text other than true or
                // false, which nothing here catches.
                platforma plat = new platforma();
                plat.ShowDialog(this);
                //
                this.teamSettingsComboBox.Text = _MOD_PLATFORMA.ToString(); //set new name of platform
                // This is a chained assignment, evaluated right to left: the language index chosen
                // in the dialog is stored in Nastaveni._CFG_zvolenyJazyk and then set as
                // flagSourceComboBox.SelectedIndex, all before JazykovaMutace runs.
                this.flagSourceComboBox.SelectedIndex = Nastaveni._CFG_zvolenyJazyk = plat.cbOfLanguage.SelectedIndex; //nastaveni jazyka
                JazykovaMutace();
                //
                if (plat.checkBoxEnableVisualStyles.Checked)
                    Application.EnableVisualStyles();
                else
                    Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
                // The setting stores the opposite of the check box, so a checked box saves false.
                Nastaveni._CFG_vypnoutTemata = !plat.checkBoxEnableVisualStyles.Checked;
            }
            //
            Application.DoEvents();
            //
            this.Text = Application.ProductName + " " + Application.ProductVersion + " [" + _MOD_PLATFORMA + "]";
            //
            Application.DoEvents();
            //
            this.encodingTextBox.Text = "";
            // Writes one line per stadium with its list position in parentheses, so the first
            // entry shows its DefaultName followed by (0). Default entries from short lines are
            // listed too, with their positions.
            for (int i = 0; i < _ListOfStadiums.Count; i++)
            {
                this.encodingTextBox.Text = this.encodingTextBox.Text + "     " + _ListOfStadiums[i].DefaultName + " (" + i.ToString() + ")" + Environment.NewLine;
            }
            this.salaryTextBox.Text = "";
            for (int i = 0; i < _ListOfLeagues.Count; i++)
            {
                // Builds the same listing for leagues, but ends each line with \r\n instead of
                // Environment.NewLine.
                this.salaryTextBox.Text = this.salaryTextBox.Text + "     " + _ListOfLeagues[i].DefaultName + " (" + i.ToString() + ")\r\n";
            }

            //
            Application.DoEvents();

            #region from-clipboard
            //
            this.logoOptionsComboItem.Items.Clear();
            //
            this.logoOptionsComboItem.Items.Add("Players, formations, slots, kits etc.");
            // There are five options, with index 0 selected; importTypeMenu below gets the same
            // entries in the same order.
            this.logoOptionsComboItem.Items.Add("Players and formations");
            this.logoOptionsComboItem.Items.Add("Players only");
            this.logoOptionsComboItem.Items.Add("Formations only");
            this.logoOptionsComboItem.Items.Add("Bytes only ( kits )");
            this.logoOptionsComboItem.SelectedIndex = 0;
            #endregion
            #region to-clipboard
            //
            this.importTypeMenu.Items.Clear();
            //
            this.importTypeMenu.Items.Add("Players, formations, slots, kits etc.");
            this.importTypeMenu.Items.Add("Players and formations");
            this.importTypeMenu.Items.Add("Players only");
            this.importTypeMenu.Items.Add("Formations only");
            this.importTypeMenu.Items.Add("Bytes only ( kits )");
            this.importTypeMenu.SelectedIndex = 0;
            #endregion
            #region Kind of filter "TEAM"
            // The items are TeamType values rather than strings, so the combo box shows each enum
            // name and a selected item is still a TeamType value.
            this.comboBox_Teams_Type.Items.Clear();
            this.comboBox_Teams_Type.Items.Add(TeamType.National);
            this.comboBox_Teams_Type.Items.Add(TeamType.Club);
            this.comboBox_Teams_Type.Items.Add(TeamType.Classic);
            this.comboBox_Teams_Type.Items.Add(TeamType.MlHide);
            this.comboBox_Teams_Type.Items.Add(TeamType.MlDefault);
            this.comboBox_Teams_Type.Items.Add(TeamType.Unknown);
            this.comboBox_Teams_Type.SelectedIndex = 0;
            #endregion
            //
            this.formationCheckedList.Items.Add("Preset Tactics 1", true);
            // Four preset tactics entries are added, each already checked.
            this.formationCheckedList.Items.Add("Preset Tactics 2", true);
            this.formationCheckedList.Items.Add("Preset Tactics 3", true);
            this.formationCheckedList.Items.Add("Preset Tactics 4", true);

            #region SPECIALITY
            // A new Random instance decides the auto-save timer's period and whether it runs, so
            // both can differ from one start to the next.
            Random rnd = new Random();
            // Next(20, 45) returns 20 to 44, taken as minutes and converted to milliseconds; for
            // example, 30 gives 30 × 60 × 1000 = 1,800,000 ms.
            this.autoSaveTimer.Interval = rnd.Next(20, 45) * 60 * 1000;
            // Next(0, 100) returns 0 to 99, and only 76 to 99 pass the > 75 test, so the timer is
            // switched on in 24 of 100 outcomes, about one start in four.
            this.autoSaveTimer.Enabled = (rnd.Next(0, 100) > 75);
            // Interval / 1000 logs the period in seconds, so 1,800,000 ms is written as 1800.
            LOG.Info(string.Format("Timer enabled: {0} | interval: {1}[sec]", autoSaveTimer.Enabled, autoSaveTimer.Interval / 1000));
            //
            startLogoForm.Close();
            startLogoForm.Dispose();
            //
            this.PlayerInfoPanel.OnResetData += new EventHandler(this.PlayerInfoPanel_OnResetData);
            //
            textBox_InfoLabelVMenu.Text = "Welcome " + Environment.UserName + "! Start with loading Option file (Ctrl + O) ...";
            #endregion
        }
    }
}
