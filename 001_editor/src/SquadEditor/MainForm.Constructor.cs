/*
 * Builds the editor's main window and fills its lookup data before the user sees it, all on the UI
 * thread behind a splash screen. The constructor fills the fixed name tables, adds the role and
 * statistics rows to their controls, then reads four semicolon-separated files from the docs
 * folder into the shared collections (Nationalities, Sponsors, Managers, Clubs) and into the chant
 * and flag combo boxes. It then adds the twelve position entries, restores saved settings, may
 * show the options dialog, and may auto-load stats files named in the application settings. The
 * DoEvents calls between steps let the splash screen keep painting while this blocking work runs.
 */
using System;
using System.Text;
using System.Configuration;
using System.Windows.Forms;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;

namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Any error while reading a data file is shown in a message box and the constructor
        /// carries on, so the form can open with some lists empty or only partly filled.
        /// </summary>
        public MainForm()
        {
            // This must come first, because every control filled below (roleBox, statsListView,
            // the combo boxes, StatusBox) is created here.
            InitializeComponent();
            // The splash form exists already because it is created by a field initializer, which
            // runs before this body; pumping messages right after Show lets it paint before the
            // blocking work starts.
            splashForm.Show();
            Application.DoEvents();  // po inicializacie
            // nejaka rezerva pre spracovanie v pripade rychleho pocitaca
            for (int i = 0; i < 5; i++)
            {
                // Together with the loop this adds at least 2.5 seconds (5 × 500 ms) to startup,
                // and only the DoEvents calls let the splash repaint during that time.
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
            }

            CategoryComboBox.Text = "ALL PLAYERS";


            // The branch taken depends on the value Game holds at this point, and its initializer
            // sets it to PES2010. If neither branch matches, the name tables are left as they
            // were.
            if ((byte)Game == 0x00)
            {
                // This branch fills 15 stadium names (0x00–0x0E) and 18 competition names
                // (0x00–0x11); SquadNumbers is not written here.
                SquadNames[0x00] = "SAN SIRO"; SquadNames[0x01] = "CATALONIA STADIUM"; SquadNames[0x02] = "ORANGE ARENA"; SquadNames[0x03] = "STADE LOUIS II"; SquadNames[0x04] = "VILLE MARIE STADIUM"; SquadNames[0x05] = "BRISTOL MARY STADIUM"; SquadNames[0x06] = "MOHAMED LEWIS STADIUM"; SquadNames[0x07] = "KONAMI STADIUM"; SquadNames[0x08] = "STADIO OLIMPICO"; SquadNames[0x09] = "TEATRO BLANCO"; SquadNames[0x0A] = "SANTIAGO BERNABEU"; SquadNames[0x0B] = "ANTLION COLOSSEUM"; SquadNames[0x0C] = "ESTADIO DA LUIZI"; SquadNames[0x0D] = "ESTADIO DRAGON"; SquadNames[0x0E] = "ESTADIO JOSE ALVALADE";
                SquadPositions[0x00] = "League A"; SquadPositions[0x01] = "League B"; SquadPositions[0x02] = "League C"; SquadPositions[0x03] = "League D"; SquadPositions[0x04] = "England League"; SquadPositions[0x05] = "England Cup"; SquadPositions[0x06] = "French Cup"; SquadPositions[0x07] = "Netherlands Cup"; SquadPositions[0x08] = "Italian Cup"; SquadPositions[0x09] = "International Cup"; SquadPositions[0x0A] = "ISS Cup"; SquadPositions[0x0B] = "Spanish Cup"; SquadPositions[0x0C] = "African Cup"; SquadPositions[0x0D] = "American Cup"; SquadPositions[0x0E] = "Asia-Oceania Cup"; SquadPositions[0x0F] = "European Cup"; SquadPositions[0x10] = "International Cup"; SquadPositions[0x11] = "Konami Cup";
            }
            else if (Game == GameVersion.PES2009)
            {

                // SquadNames and SquadNumbers need at least 20 slots and SquadPositions at least
                // 22, otherwise an IndexOutOfRangeException ends the constructor before any files
                // are read.
                SquadNames[00] = "SAN SIRO"; SquadNames[01] = "CAMP NOU"; SquadNames[02] = "ORANGE ARENA"; SquadNames[03] = "REGENBOGEN PLATZ"; SquadNames[04] = "STADE LOUIS II"; SquadNames[05] = "VILLE MARIE STADIUM"; SquadNames[06] = "BRISTOL MARY STADIUM"; SquadNames[07] = "MOHAMED LEWIS STADIUM"; SquadNames[08] = "KONAMI STADIUM"; SquadNames[09] = "STADIO OLIMPICO"; SquadNames[10] = "unused in game"; SquadNames[11] = "SANTIAGO BERNABEU"; SquadNames[12] = "STOCKHOLM ARENA"; SquadNames[13] = "ANTLION COLOSSEUM"; SquadNames[14] = "ESTÁDIO DA LUZ"; SquadNames[15] = "ESTÁDIO DO DRAGAO"; SquadNames[16] = "ESTÁDIO JOSÉ ALVALADE"; SquadNames[17] = "STADE DE FRANCE"; SquadNames[18] = "WENBLEY STADIUM"; SquadNames[19] = "STADIO OLIMPICO DI TORINO";
                // The twenty values are a permutation of 0–19, so each slot maps to a different
                // number: slot 0 ("SAN SIRO") gives 14, and slot 10 ("unused in game") gives 0.
                SquadNumbers[00] = 14; SquadNumbers[01] = 6; SquadNumbers[02] = 7; SquadNumbers[03] = 8; SquadNumbers[04] = 17; SquadNumbers[05] = 10; SquadNumbers[06] = 11; SquadNumbers[07] = 12; SquadNumbers[08] = 1; SquadNumbers[09] = 15; SquadNumbers[10] = 0; SquadNumbers[11] = 5; SquadNumbers[12] = 13; SquadNumbers[13] = 9; SquadNumbers[14] = 2; SquadNumbers[15] = 3; SquadNumbers[16] = 4; SquadNumbers[17] = 18; SquadNumbers[18] = 19; SquadNumbers[19] = 16;
                // This writes 22 entries (00–21), two more than the stadium table.
                SquadPositions[00] = "League A"; SquadPositions[01] = "League B"; SquadPositions[02] = "League C"; SquadPositions[03] = "League D"; SquadPositions[04] = "England League"; SquadPositions[05] = "England Cup"; SquadPositions[06] = "French Cup"; SquadPositions[07] = "Netherlands Cup"; SquadPositions[08] = "Italian League"; SquadPositions[09] = "Italian Cup"; SquadPositions[10] = "International League"; SquadPositions[11] = "ISS Cup"; SquadPositions[12] = "Spanish League"; SquadPositions[13] = "Spanish Cup"; SquadPositions[14] = "African Cup"; SquadPositions[15] = "American Cup"; SquadPositions[16] = "South American Cup"; SquadPositions[17] = "South American Cup"; SquadPositions[18] = "Asia-Oceania Cup"; SquadPositions[19] = "European Cup"; SquadPositions[20] = "International Cup"; SquadPositions[21] = "Konami Cup";
            }

            // Item positions follow the order of these Add calls: P01–P21 take indexes 0–20 and
            // S01–S21 take 21–41, so inserting an entry shifts every later index.
            roleBox.Items.Add("P01 Overlapping Run");
            roleBox.Items.Add("P02 Deep Cover");
            roleBox.Items.Add("P03 Classic NO.10");
            roleBox.Items.Add("P04 Anchor Man");
            roleBox.Items.Add("P05 Trickster");
            roleBox.Items.Add("P06 Speed Merchant");
            roleBox.Items.Add("P07 Mazing Run");
            roleBox.Items.Add("P08 Pinpoint Pass");
            roleBox.Items.Add("P09 Early Cross");
            roleBox.Items.Add("P10 Box to Box");
            roleBox.Items.Add("P11 Cut Back Pass");
            roleBox.Items.Add("P12 Incisive Run ");
            roleBox.Items.Add("P13 Long Ranger");
            roleBox.Items.Add("P14 Enforcer");
            roleBox.Items.Add("P15 Coal Poacher");
            roleBox.Items.Add("P16 Dummy Run");
            roleBox.Items.Add("P17 Free Roaming");
            roleBox.Items.Add("P18 Extra Attacker");
            roleBox.Items.Add("P19 Chasing Back ");
            roleBox.Items.Add("P20 Talisman ");
            roleBox.Items.Add("P21 Fox in the Box ");
            // S01 lands at combo index 21, right after the 21 P entries.
            roleBox.Items.Add("S01 Reaction");
            roleBox.Items.Add("S02 Passer");
            roleBox.Items.Add("S03 1-on-1 Finish");
            roleBox.Items.Add("S04 PKTaker");
            roleBox.Items.Add("S05 1-touch Play ");
            roleBox.Items.Add("S06 Outside curve");
            roleBox.Items.Add("S07 Man Marking");
            roleBox.Items.Add("S08 Slide Tackle");
            roleBox.Items.Add("S09 Covering");
            roleBox.Items.Add("S10 DF Leader");
            roleBox.Items.Add("S11 Penalty Saver");
            roleBox.Items.Add("S12 1-on-1 Keeper");
            roleBox.Items.Add("S13 Long Throw");
            roleBox.Items.Add("S14 Quick Turn");
            roleBox.Items.Add("S15 Marseille Roulette");
            roleBox.Items.Add("S16 1-footed Roulette");
            roleBox.Items.Add("S17 Elastico");
            roleBox.Items.Add("S18 Cross Over Turn");
            roleBox.Items.Add("S19 Quick S. Dribble");
            roleBox.Items.Add("S20 Scooping");
            roleBox.Items.Add("S21 Super-Sub");

            // Each row added below has four columns, and only the first holds a label; the other
            // three start empty.
            ListView.ListViewItemCollection statItems = statsListView.Items;

            // The layout is fixed by the order of these Add calls: 87 rows in all, with Name at
            // row 0, Positions at row 2, Attack at row 11 and Teamwork at row 36.
            statItems.Add(new ListViewItem(new string[] { "Name", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Positions", "", "", "" }));
            // These five unlabeled rows (3–7) sit between Positions and Side/Foot.
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Side/Foot", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Body", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Attack", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Defence", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Balance", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Stamina", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Speed", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Accel", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Response", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Ability", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "DrAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "DrSpeed", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "SPAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "SPSpeed", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "LPAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "LPSpeed", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "ShotAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "ShodSpd", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "ShotTech", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "FKAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Swerve", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Heading", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Jump", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Technique", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Aggression", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Tenacity", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "GK", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Teamwork", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            // The Σ row is row 38; blank rows 37 and 39 separate it from the attributes above and
            // Form below.
            statItems.Add(new ListViewItem(new string[] { "Σ", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "Form", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "WFAcc", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "WFFreq", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            // Here the S block (rows 44–64) comes before the P block (rows 66–86), the reverse of
            // the order used in roleBox.
            statItems.Add(new ListViewItem(new string[] { "S01 Reaction", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S02 Passer", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S03 1-on-1 Finish", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S04 PKTaker", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S05 1-touch Play ", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S06 Outside curve", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S07 Man Marking", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S08 Slide Tackle", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S09 Covering", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S10 DF Leader", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S11 Penalty Saver", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S12 1-on-1 Keeper", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S13 Long Throw", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S14 Quick Turn", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S15 Marseille Roulette", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S16 1-footed Roulette", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S17 Elastico", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S18 Cross Over Turn", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S19 Quick S. Dribble", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S20 Scooping", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "S21 Super-Sub", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P01 Overlapping Run", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P02 Deep Cover", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P03 Classic NO.10", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P04 Anchor Man", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P05 Trickster", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P06 Speed Merchant", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P07 Mazing Run", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P08 Pinpoint Pass", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P09 Early Cross", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P10 Box to Box", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P11 Cut Back Pass", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P12 Incisive Run ", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P13 Long Ranger", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P14 Enforcer", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P15 Coal Poacher", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P16 Dummy Run", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P17 Free Roaming", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P18 Extra Attacker", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P19 Chasing Back ", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P20 Talisman ", "", "", "" }));
            statItems.Add(new ListViewItem(new string[] { "P21 Fox in the Box ", "", "", "" }));

            Application.DoEvents();

            // The path is built from the executable's folder, not the current working directory,
            // so starting the program from another folder still finds docs.
            if (System.IO.File.Exists(Application.StartupPath + "\\docs\\nationality.csv"))
            {
                try
                {
                    // Encoding.Default reads the file in the system's default code page, so names
                    // with accented letters decode according to the machine's regional settings.
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(Application.StartupPath + "\\docs\\nationality.csv", Encoding.Default))
                    {
                        while (!reader.EndOfStream)
                        {
                            string l = reader.ReadLine();
                            NationalityEntry nationality = new NationalityEntry();
                            // RemoveEmptyEntries drops empty fields, so the later fields move
                            // left: "5;;12" gives two parts and matches neither case below.
                            string[] parts = l.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            // Only three- and four-field lines set values; Group is set only when
                            // a fourth field is present.
                            if (parts.Length == 3)
                            {
                                nationality.Code = Convert.ToInt32(parts[0]);
                                nationality.Name = parts[1];
                                nationality.Index = Convert.ToInt32(parts[2]);
                            }
                            else if (parts.Length == 4)
                            {
                                nationality.Code = Convert.ToInt32(parts[0]);
                                nationality.Name = parts[1];
                                nationality.Index = Convert.ToInt32(parts[2]);
                                nationality.Group = Convert.ToInt32(parts[3]);
                            }
                            // Every line is added, including blank or malformed ones, which become
                            // entries with default field values.
                            Nationalities.Add(nationality);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any parse error (for example a non-numeric code) ends the reading of the
                    // whole file; entries added before the bad line stay in Nationalities.
                    MessageBox.Show(ex.Message);
                }

            }
            else { MessageBox.Show("File ..\\docs\\nationality.csv is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error); }


            Application.DoEvents();
            if (System.IO.File.Exists(Application.StartupPath + "\\docs\\chants.csv"))
            {
                try
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(Application.StartupPath + "\\docs\\chants.csv", Encoding.Default))
                    {
                        while (!reader.EndOfStream)
                        {
                            string l = reader.ReadLine();
                            ChantEntry chant = new ChantEntry();
                            string[] parts = l.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            // There is no field-count check, so a line with fewer than three
                            // non-empty fields throws IndexOutOfRangeException and ends the loop
                            // through the catch below.
                            chant.Index = Convert.ToInt32(parts[0]);
                            chant.FileId = parts[1];
                            chant.Description = parts[2];
                            Sponsors.Add(chant);
                            // The label shows the index plus one: the line "0;123;Crowd" becomes
                            // "1 || u_123.adx || ( Crowd )", and combo item i matches the i-th
                            // line read here.
                            chantComboBox.Items.Add((chant.Index + 1) + " || u_" + chant.FileId + ".adx || ( " + chant.Description + " )");
                        }
                    }
                    // The sentinel entry goes last, and only when the whole file is read without
                    // error, because an exception skips this line.
                    chantComboBox.Items.Add("xxx - unknown or non defined");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else { MessageBox.Show("File ..\\docs\\chants.csv is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error); }


            Application.DoEvents();
            if (System.IO.File.Exists(Application.StartupPath + "\\docs\\flags.csv"))
            {
                try
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(Application.StartupPath + "\\docs\\flags.csv", Encoding.Default))
                    {
                        while (!reader.EndOfStream)
                        {
                            string l = reader.ReadLine();
                            FlagEntry flag = new FlagEntry();
                            string[] parts = l.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            flag.Index = Convert.ToInt32(parts[0]);
                            // Convert.ToUInt16 accepts only 0–65535; a negative or larger code
                            // throws OverflowException and stops reading the file.
                            flag.Code = Convert.ToUInt16(parts[1]);
                            flag.Description = parts[2];
                            Managers.Add(flag);
                            // Evaluation runs left to right, so Index + 1 is added as a number
                            // before the string is joined: "4;250;Spain" gives "5 || Spain".
                            flagComboBox.Items.Add(flag.Index + 1 + " || " + flag.Description);
                        }
                    }
                    flagComboBox.Items.Add("xxx - unknown or non defined");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else { MessageBox.Show("File ..\\docs\\flags.csv is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            Application.DoEvents();
            if (System.IO.File.Exists(Application.StartupPath + "\\docs\\commentary.csv"))
            {
                // The placeholder is added before reading starts, so it sits at position 0 with
                // Index 0 and Id 0. The missing-file branch below adds the same entry.
                ClubData commentary = new ClubData();
                commentary.Index = 0;
                commentary.Id = (Int16)(0);     // commentary song - nastavenie defaultnej vlastnosti
                commentary.Description = "<No commentary>";
                Clubs.Add(commentary);

                try
                {
                    // The counter grows only for accepted lines, so Index values stay contiguous
                    // from 1 even when short lines are skipped.
                    Int32 nextIndex = 1;
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(Application.StartupPath + "\\docs\\commentary.csv", Encoding.Default))
                    {
                        while (!reader.EndOfStream)
                        {
                            string l = reader.ReadLine();
                            commentary = new ClubData();
                            string[] parts = l.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            // Lines with fewer than two non-empty fields are skipped silently,
                            // unlike in the chants and flags loops.
                            if (parts.Length >= 2)
                            {
                                commentary.Index = nextIndex;
                                // Convert.ToInt16 takes only −32768 to 32767; a larger id throws
                                // and ends the loop with the earlier entries kept.
                                commentary.Id = Convert.ToInt16(parts[0]);
                                commentary.Description = parts[1].ToLower();
                                // The first character is upper-cased and the rest lower-cased:
                                // "GREAT GOAL" becomes "Great goal". parts[1] can't be empty
                                // because of RemoveEmptyEntries, so the index 0 read is valid.
                                commentary.Description = commentary.Description[0].ToString().ToUpper() + commentary.Description.Substring(1).ToLower();
                                nextIndex++;
                                Clubs.Add(commentary);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // This adds the same placeholder so that position 0 holds "<No commentary>" even
                // without the file.
                ClubData defaultCommentary = new ClubData();
                defaultCommentary.Index = 0;
                defaultCommentary.Id = (Int16)(0);     // commentary song - nastavenie defaultnej vlastnosti
                defaultCommentary.Description = "<No commentary>";
                Clubs.Add(defaultCommentary);

                MessageBox.Show("File ..\\docs\\commentary.csv is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            Application.DoEvents();
            // Builds twelve entries whose list position equals the loop counter: 0 is GK, 5 is DMF
            // and 11 is CF.
            for (int i = 0; i < 12; i++)
            {
                PositionEntry position = new PositionEntry();
                if (i == 0x00) { position.Name = "GK"; }
                else if (i == 0x01) { position.Name = "SWP"; }
                else if (i == 0x02) { position.Name = "CB"; }
                else if (i == 0x03) { position.Name = "SB"; }
                else if (i == 0x04) { position.Name = "WB"; }
                else if (i == 0x05) { position.Name = "DMF"; }
                else if (i == 0x06) { position.Name = "CMF"; }
                else if (i == 0x07) { position.Name = "SMF"; }
                else if (i == 0x08) { position.Name = "AMF"; }
                else if (i == 0x09) { position.Name = "WF"; }
                else if (i == 0x0A) { position.Name = "SS"; }
                else if (i == 0x0B) { position.Name = "CF"; }

                // Each entry's position in Referees is its loop counter only if Referees was empty
                // before this loop.
                Referees.Add(position);
            }

            Application.DoEvents();

            // ak nedojde k chybe, aby sa pocas povodnej inicializacii program nezvisol
            LoadSettings();

            Application.DoEvents();
            // An opacity of 0 would leave the window invisible, so 0 is replaced by fully opaque
            // and applied at once; any other value is left as it is.
            if (RestoredOpacity == 0.0) { RestoredOpacity = 1.0; base.Opacity = RestoredOpacity; }

            Application.DoEvents();
            // AppSettings returns null for a missing key, and null is not equal to "", so the
            // dialog opens only when the key is present and empty.
            if (ConfigurationManager.AppSettings["platform"] == "")
            {
                OptionsDialog optionsDialog = new OptionsDialog();
                optionsDialog.ShowDialog();
                platformLabel.Text = Platform.ToString();
                // Calling the handler directly runs the same code as a click on the platform
                // button, using the platform the dialog just set.
                platformButton_Click(platformButton, EventArgs.Empty);
                if (optionsDialog.visualStylesCheckBox.Checked) { Application.EnableVisualStyles(); }
                else { Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled; }
                // IsMatchDay is set to the opposite of the visual-styles checkbox.
                IsMatchDay = !optionsDialog.visualStylesCheckBox.Checked; // XP style
            }
            Application.DoEvents();

            // The window title is rebuilt from the product name, the version and the current
            // Platform, so it shows whatever the dialog or LoadSettings left there.
            this.Text = Application.ProductName + " " + Application.ProductVersion + " [" + Platform + "]";
            Application.DoEvents();

            // The comparison is exact and case-sensitive, so "True" does not enable auto-loading;
            // because of &&, the path's Length is read only after the flag matches.
            if (ConfigurationManager.AppSettings["autoload_FM"] == "true" && ConfigurationManager.AppSettings["autoload_FM_PATH"].Length > 0)
            {
                if (!LoadFmStats(ConfigurationManager.AppSettings["autoload_FM_PATH"]))
                { StatusBox.Text = "Loading of FM stats failed ..."; }
                else { StatusBox.Text = "Loading of FM stats passed ..."; }
            }


            Application.DoEvents();
            // Runs after the FM step, so when both are enabled the CSV result replaces the FM
            // status text.
            if (ConfigurationManager.AppSettings["autoload_CSV"] == "true" && ConfigurationManager.AppSettings["autoload_CSV_PATH"].Length > 0)
            {
                if (!LoadCsv(ConfigurationManager.AppSettings["autoload_CSV_PATH"]))
                { StatusBox.Text = "Loading of CSV stats file failed ..."; }
                else { StatusBox.Text = "Loading of CSV stats file passed ..."; }
            }


            Application.DoEvents();
            // The splash is closed and disposed only after every loading step has finished or
            // failed.
            splashForm.Close();
            splashForm.Dispose();
            // The greeting uses the Windows account name from Environment.UserName.
            StatusBox.Text = "Welcome " + Environment.UserName + "! Start with loading Option file (Ctrl + O) ...";
        }

        #region p_zakladne

        SplashForm splashForm = new SplashForm();

        protected string LastStatusText = ""; protected string CaptionText = ""; protected string FooterText = ""; protected string HelpText = "";

        int initialIndexMarker = 0x029A, initialCountMarker = 0x63;
        /// <summary>
        /// Both indexes start at −1, which no zero-based list position can equal.
        /// </summary>
        int selectedPlayerIndex = -0x01, selectedTeamIndex = -0x01;
        /// <summary>
        /// This initializer decides which name-table branch runs in the constructor.
        /// </summary>
        GameVersion Game = GameVersion.PES2010;
        /// <summary>
        /// These file names and extensions are the defaults the form starts with.
        /// </summary>
        string defaultEditFileName = "2010_EDIT01.bin";
        string FileExtension = "PES10_Player";
        string teamFileExtension = "PES10_Team";
        string fileFilter = "_4";
        #endregion

    }
}
