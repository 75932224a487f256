/*
 * Replaces the stats of the players in the selected destination team with rows from the loaded CSV
 * list whose nationality or club matches the source team name, and logs each replacement to
 * output\CSV_import.csv. The handler needs a focused team first. For a team at or past index
 * ButtonWidth, it asks for confirmation when a player in the team has IsNotInNationalTeam false.
 * It refuses to go on unless the two count boxes hold the same number. It then may rename the team
 * per the teamNames setting and walks csvPlayers in order, pairing matching rows with destination
 * slots through the shared `next` index and finding each slot's record in Players by Id.
 * Afterwards it rebuilds the player list and filters, compares the number of paired rows with the
 * source count for the status text, and on any exception keeps the overwrites already made and
 * only shows the message.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Configuration;
using System.IO;

namespace SquadEditor
{
    partial class MainForm : Form
    {

        /*
        ========================================
        import players from CSV
        ========================================
        */

        // button player import - apply CSV
        private void OnReplacePlayersClick(object A_0, EventArgs A_1)
        {
            // Runs the shared pre-action step with the same sender and arguments before any check,
            // so it happens even when the handler returns early for a missing selection or a
            // declined warning.
            HandleCommonClick(A_0, A_1);
            // Cleared up front so a status from an earlier run does not stay on screen when this
            // run stops early or fails.
            StatusBox.Text = "";

            // Collects the import log: a header row, then one row per overwritten player pairing
            // the destination record with its CSV source, fields separated by semicolons. It is
            // written to disk only when both counts are equal and the loop finishes without an
            // exception; every early return or caught error discards it.
            string input = "";

            // HEADER
            input += "[OF] player name;club (international); << == ;[CSV]" + "\n";

            // check if index positive - linked club
            if (OfTeamList.FocusedItem == null)
            {
                // Without a focused item there is no destination team index, so nothing is read or
                // changed.
                MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns before the try block, so the cursor, team data and log are left
                // untouched.
                return;
            }

            // destination team
            TeamRecord Team = Teams[OfTeamList.FocusedItem.Index];

            // international players warning
            if (OfTeamList.FocusedItem.Index >= ButtonWidth)
            {
                // for every player id
                foreach (long selID in Team.PlayerIds)
                {
                    // if no player
                    if (selID == 0)
                    {
                        // skip this index
                        continue;
                    }
                    // if player is linked to the national team
                    if (!IsNotInNationalTeam(selID))
                    {
                        // message box warning
                        if (MessageBox.Show("Destination team contains player(s) linked to the nationa team!" + "\n\n" + "Do you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // if yes - break the for
                            break;
                        }
                        else
                        {
                            // if no - return
                            return;
                        }
                    }
                }
            }

            // get CSV source player and overwrite it to OF destination player
            try
            {
                // number of source team players
                int cur_local = Convert.ToInt16(SourceCountBox.Text);

                // number of destination team players
                int dest_local = Convert.ToInt16(DestinationCountBox.Text);

                // source player
                PlayerRecord Player;

                // get source team name to string
                string Team_Name = SourceTeamCombo.Text;

                // local index of found players - this is to check how many CSV players was found
                int found = 0;

                // index of the next destination slot
                int next = 0;

                // players are not same - return message
                if (cur_local != dest_local)
                {
                    // if destination team has less players than source
                    if (dest_local < cur_local)
                    {
                        // Both counts came from Convert.ToInt16 on the text boxes; text that is
                        // not a whole number in Int16 range throws before this check and ends in
                        // the catch. Example: source 25 and destination 23 gives "Add 2
                        // player(s)". In both mismatch cases no player or team data is touched,
                        // and the wait cursor has not been set yet, so none needs resetting.
                        MessageBox.Show("Players count is not equal in source and destination team!" + "\n\n" + "source team:\t" + cur_local + " players" + "\ndestination team:\t" + dest_local + " players" + "\n\n" + "Add " + Convert.ToString(cur_local - dest_local) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // if destination team has more players than source
                    else
                    {
                        // Example: source 25 and destination 27 gives "Remove 2 player(s)" and the
                        // handler ends without changes.
                        MessageBox.Show("Players count is not equal in source and destination team!" + "\n\n" + "source team:\t" + cur_local + " players" + "\ndestination team:\t" + dest_local + " players" + "\n\n" + "Remove " + Convert.ToString(dest_local - cur_local) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // players count is equal - continue with import
                else
                {

                    // update team properties
                    if (ApplyTeamNameCaseCheck.Checked)
                    {
                        // string
                        if (ConfigurationManager.AppSettings["teamNames"] == "FirstUp")
                        {
                            // Lowercases the whole source name, then hands each run of word
                            // characters to CapitalizeWord; the text read here is the same combo
                            // value held in Team_Name.
                            Team.Name = Regex.Replace(SourceTeamCombo.Text.ToLower(), @"\w+", CapitalizeWord);
                        }
                        else if (ConfigurationManager.AppSettings["teamNames"] == "ToUpper")
                        {
                            // ToUpper applies to the whole string at once, so this mode does no
                            // word splitting.
                            Team.Name = SourceTeamCombo.Text.ToUpper();
                        }
                        else if (ConfigurationManager.AppSettings["teamNames"] == "ToLower")
                        {
                            // Same as ToUpper mode but lowercasing the whole name.
                            Team.Name = SourceTeamCombo.Text.ToLower();
                        }
                        else if (ConfigurationManager.AppSettings["teamNames"] == "Special")
                        {
                            // Splits on single spaces only, so two spaces in a row yield an empty
                            // part, which stays empty and keeps the double space when the parts
                            // are joined again.
                            string[] values = SourceTeamCombo.Text.Split(' ');
                            // IMPORT name from selected CSV
                            Team.Name = "";

                            // for every team name component
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Parts of one to three characters are uppercased in full, so "fc"
                                // becomes "FC"; parts of four or more characters go through the
                                // lowercase-and-CapitalizeWord step.
                                if (values[i].Length < 4)
                                {
                                    // ToUpper here uses the current culture, as the other case
                                    // changes in this method do.
                                    values[i] = values[i].ToUpper();
                                }
                                else
                                {
                                    // A part containing a hyphen or apostrophe still holds several
                                    // \w+ runs, and each run is passed to CapitalizeWord on its
                                    // own.
                                    values[i] = Regex.Replace(values[i].ToLower(), @"\w+", CapitalizeWord); ;
                                }
                                // if is index last - do not add whitespace
                                if (i == values.Length - 1)
                                {
                                    // The last part gets no trailing space; for "fc porto" the
                                    // result is "FC", one space, then the CapitalizeWord form of
                                    // "porto".
                                    Team.Name += values[i];
                                }
                                else
                                {
                                    // Every part but the last is followed by one space, since the
                                    // split removed exactly one space at each boundary.
                                    Team.Name += values[i] + " ";
                                }
                            }
                        }
                        else
                        {
                            // Any other value, including a missing teamNames key for which
                            // AppSettings returns null, keeps the combo text as it is. Whatever
                            // branch ran, the focused list item then shows the new name.
                            Team.Name = SourceTeamCombo.Text;
                        }

                        // Importovaný tým
                        OfTeamList.FocusedItem.Text = Team.Name;
                    }

                    // change cursor
                    this.Cursor = Cursors.WaitCursor;

                    // import for each csv player
                    for (int j = 0; j < csvPlayers.Count; j++)
                    {
                        // if nationality matches source team name
                        if (string.Equals(Nationalities[csvPlayers[j].Nationality].Name, Team_Name, StringComparison.OrdinalIgnoreCase))
                        {
                            // import same country first
                            for (int i = next; i < 32; i++)
                            {
                                // Empty slots with id 0 are passed over, so an id-0 slot never
                                // receives a CSV row. The row's Nationality was already used as an
                                // index into Nationalities, so an out-of-range value throws into
                                // the catch. If the scan reaches beyond the end of a PlayerIds
                                // array shorter than 32, the index exception also ends the import
                                // there.
                                if (Team.PlayerIds[i] == 0) continue;
                                // if is this index linked id not zero
                                if (Team.PlayerIds[i] != 0)
                                {
                                    // for each player in the list of players
                                    for (int k = 0; k < Players.Count; k++)
                                    {
                                        // if is id same
                                        if (Players[k].Id == Team.PlayerIds[i])
                                        {
                                            // assign source CSV player / destination OF player
                                            Player = csvPlayers[j];

                                            // corresponding from the left list
                                            if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                                            {
                                                // This copy block runs for at most one destination
                                                // slot per matching CSV row: the first non-empty
                                                // slot from index `next`. The enclosing slot loop
                                                // skips empty slots and breaks after the first
                                                // non-empty one. `next` moves past a slot only once
                                                // that slot's id is found in Players. `found` is
                                                // counted whenever a matching row reaches a
                                                // non-empty slot index below 32. It is not counted once
                                                // `next` reaches 32. A row whose Nationality equals
                                                // the team name goes through this branch even if its
                                                // Club also matches.
                                                Players[k].Name = Regex.Replace(Player.Name.ToLower(), @"\w+", CapitalizeWord);
                                            }
                                            else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                                            {
                                                // Player names follow the playerNames setting the
                                                // same way team names follow teamNames, but players
                                                // have no Special mode.
                                                Players[k].Name = Player.Name.ToUpper();
                                            }
                                            else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                                            {
                                                // Lowercase mode for player names, whole string at
                                                // once.
                                                Players[k].Name = Player.Name.ToLower();
                                            }
                                            else
                                            {
                                                // Any other or missing playerNames value copies the
                                                // CSV name unchanged.
                                                Players[k].Name = Player.Name;
                                            }
                                            // The shirt name is uppercased whatever playerNames
                                            // says. A null ShirtName in the CSV row throws here;
                                            // the catch reports it, and every player copied before
                                            // it stays overwritten.
                                            Players[k].ShirtName = Player.ShirtName.ToUpper();
                                            // Attributes 1 to 101 are copied field by field from
                                            // the CSV row onto the existing record in Players. Id
                                            // is not assigned, so the record is still the one the
                                            // team slot points to; Club, Nationality and Number
                                            // are not copied onto the player.
                                            Players[k].Attribute1 = Player.Attribute1;
                                            Players[k].Attribute2 = Player.Attribute2;
                                            Players[k].Attribute3 = Player.Attribute3;
                                            Players[k].Attribute4 = Player.Attribute4;
                                            Players[k].Attribute5 = Player.Attribute5;
                                            Players[k].Attribute6 = Player.Attribute6;
                                            Players[k].Attribute7 = Player.Attribute7;
                                            Players[k].Attribute8 = Player.Attribute8;
                                            Players[k].Attribute9 = Player.Attribute9;
                                            Players[k].Attribute10 = Player.Attribute10;
                                            Players[k].Attribute11 = Player.Attribute11;
                                            Players[k].Attribute12 = Player.Attribute12;
                                            Players[k].Attribute13 = Player.Attribute13;
                                            Players[k].Attribute14 = Player.Attribute14;
                                            Players[k].Attribute15 = Player.Attribute15;
                                            Players[k].Attribute16 = Player.Attribute16;
                                            Players[k].Attribute17 = Player.Attribute17;
                                            Players[k].Attribute18 = Player.Attribute18;
                                            Players[k].Attribute19 = Player.Attribute19;
                                            Players[k].Attribute20 = Player.Attribute20;
                                            Players[k].Attribute21 = Player.Attribute21;
                                            Players[k].Attribute22 = Player.Attribute22;
                                            Players[k].Attribute23 = Player.Attribute23;
                                            Players[k].Attribute24 = Player.Attribute24;
                                            Players[k].Attribute25 = Player.Attribute25;
                                            Players[k].Attribute26 = Player.Attribute26;
                                            Players[k].Attribute27 = Player.Attribute27;
                                            Players[k].Attribute28 = Player.Attribute28;
                                            Players[k].Attribute29 = Player.Attribute29;
                                            Players[k].Attribute30 = Player.Attribute30;
                                            Players[k].Attribute31 = Player.Attribute31;
                                            Players[k].Attribute32 = Player.Attribute32;
                                            Players[k].Attribute33 = Player.Attribute33;
                                            Players[k].Attribute34 = Player.Attribute34;
                                            Players[k].Attribute35 = Player.Attribute35;
                                            Players[k].Attribute36 = Player.Attribute36;
                                            Players[k].Attribute37 = Player.Attribute37;
                                            Players[k].Attribute38 = Player.Attribute38;
                                            Players[k].Attribute39 = Player.Attribute39;
                                            Players[k].Attribute40 = Player.Attribute40;
                                            Players[k].Attribute41 = Player.Attribute41;
                                            Players[k].Attribute42 = Player.Attribute42;
                                            Players[k].Attribute43 = Player.Attribute43;
                                            Players[k].Attribute44 = Player.Attribute44;
                                            Players[k].Attribute45 = Player.Attribute45;
                                            Players[k].Attribute46 = Player.Attribute46;
                                            Players[k].Attribute47 = Player.Attribute47;
                                            Players[k].Attribute48 = Player.Attribute48;
                                            Players[k].Attribute49 = Player.Attribute49;
                                            Players[k].Attribute50 = Player.Attribute50;
                                            Players[k].Attribute51 = Player.Attribute51;
                                            Players[k].Attribute52 = Player.Attribute52;
                                            Players[k].Attribute53 = Player.Attribute53;
                                            Players[k].Attribute54 = Player.Attribute54;
                                            Players[k].Attribute55 = Player.Attribute55;
                                            Players[k].Attribute56 = Player.Attribute56;
                                            Players[k].Attribute57 = Player.Attribute57;
                                            Players[k].Attribute58 = Player.Attribute58;
                                            Players[k].Attribute59 = Player.Attribute59;
                                            Players[k].Attribute60 = Player.Attribute60;
                                            Players[k].Attribute61 = Player.Attribute61;
                                            Players[k].Attribute62 = Player.Attribute62;
                                            Players[k].Attribute63 = Player.Attribute63;
                                            Players[k].Attribute64 = Player.Attribute64;
                                            Players[k].Attribute65 = Player.Attribute65;
                                            Players[k].Attribute66 = Player.Attribute66;
                                            Players[k].Attribute67 = Player.Attribute67;
                                            Players[k].Attribute68 = Player.Attribute68;
                                            Players[k].Attribute69 = Player.Attribute69;
                                            Players[k].Attribute70 = Player.Attribute70;
                                            Players[k].Attribute71 = Player.Attribute71;
                                            Players[k].Attribute72 = Player.Attribute72;
                                            Players[k].Attribute73 = Player.Attribute73;
                                            Players[k].Attribute74 = Player.Attribute74;
                                            Players[k].Attribute75 = Player.Attribute75;
                                            Players[k].Attribute76 = Player.Attribute76;
                                            Players[k].Attribute77 = Player.Attribute77;
                                            Players[k].Attribute78 = Player.Attribute78;
                                            Players[k].Attribute79 = Player.Attribute79;
                                            Players[k].Attribute80 = Player.Attribute80;
                                            Players[k].Attribute81 = Player.Attribute81;
                                            Players[k].Attribute82 = Player.Attribute82;
                                            Players[k].Attribute83 = Player.Attribute83;
                                            Players[k].Attribute84 = Player.Attribute84;
                                            Players[k].Attribute85 = Player.Attribute85;
                                            Players[k].Attribute86 = Player.Attribute86;
                                            Players[k].Attribute87 = Player.Attribute87;
                                            Players[k].Attribute88 = Player.Attribute88;
                                            Players[k].Attribute89 = Player.Attribute89;
                                            Players[k].Attribute90 = Player.Attribute90;
                                            Players[k].Attribute91 = Player.Attribute91;
                                            Players[k].Attribute92 = Player.Attribute92;
                                            Players[k].Attribute93 = Player.Attribute93;
                                            Players[k].Attribute94 = Player.Attribute94;
                                            Players[k].Attribute95 = Player.Attribute95;
                                            Players[k].Attribute96 = Player.Attribute96;
                                            Players[k].Attribute97 = Player.Attribute97;
                                            Players[k].Attribute98 = Player.Attribute98;
                                            Players[k].Attribute99 = Player.Attribute99;
                                            Players[k].Attribute100 = Player.Attribute100;
                                            // After this last attribute, Players[k] has the CSV
                                            // name and stats but keeps its own Club and
                                            // Nationality, and that is what the left half of the
                                            // log row below shows. The left name in that row is
                                            // already the new one because Name was overwritten
                                            // above.
                                            Players[k].Attribute101 = Player.Attribute101;

                                            // mark player as build
                                            if (BuildFlagCheck.Checked)
                                            {
                                                // Only sets the flag; with the box unchecked the
                                                // record keeps the BuildStatus it had.
                                                Players[k].BuildStatus = "Build";
                                            }

                                            // input history
                                            input += Players[k].Name + ";" + Players[k].Club.ToLower() + " (" + Players[k].Nationality.ToString() + "); << == ;" + Player.Name + ";" + Player.Club.ToLower() + " (" + Player.Nationality.ToString() + ")" + "\n";

                                            // copy player number to the team
                                            if (UseCache == true)
                                            {
                                                // Shirt numbers are stored per team slot, so the
                                                // number goes to index i, the slot whose player was
                                                // just overwritten; when UseCache is false the slot
                                                // keeps its old number.
                                                Team.PlayerNumbers[i] = Player.Number;
                                            }

                                            // set next player to start_index = for loop + 1
                                            next = i + 1;

                                            // break the loop
                                            break;
                                        }
                                    }
                                }
                                // iterator
                                found++;

                                // break for - find player
                                break;
                            }
                        }
                        // or club matches source team name
                        else if (csvPlayers[j].Club == Team_Name)
                        {
                            // import same club
                            for (int i = next; i < 32; i++)
                            {
                                // Reached only when the nationality test failed, and the club test
                                // before it is an exact, case-sensitive comparison, unlike the
                                // case-insensitive nationality test. Club rows share `next` and
                                // `found` with nationality rows, so when a source team yields rows
                                // of both kinds, slots are filled in CSV row order no matter which
                                // kind matched.
                                if (Team.PlayerIds[i] == 0) continue;
                                // if is index linked id not zero
                                if (Team.PlayerIds[i] != 0)
                                {
                                    // for each player in the list of players
                                    for (int k = 0; k < Players.Count; k++)
                                    {
                                        // if is id same
                                        if (Players[k].Id == Team.PlayerIds[i])
                                        {
                                            // assign source CSV player / destination OF player
                                            Player = csvPlayers[j];

                                            // corresponding from the left list
                                            if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                                            {
                                                // Same naming rules as for nationality rows, driven
                                                // by the same playerNames setting.
                                                Players[k].Name = Regex.Replace(Player.Name.ToLower(), @"\w+", CapitalizeWord);
                                            }
                                            else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                                            {
                                                // Uppercase mode, whole name at once.
                                                Players[k].Name = Player.Name.ToUpper();
                                            }
                                            else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                                            {
                                                // Lowercase mode, whole name at once.
                                                Players[k].Name = Player.Name.ToLower();
                                            }
                                            else
                                            {
                                                // Any other or missing setting keeps the CSV name
                                                // unchanged.
                                                Players[k].Name = Player.Name;
                                            }

                                            // Uppercased whatever playerNames says, as in the
                                            // nationality branch, and a null value throws into the
                                            // catch here as well.
                                            Players[k].ShirtName = Player.ShirtName.ToUpper();
                                            // Copies the same 101 attributes as the nationality
                                            // branch onto the matched record, leaving its Id,
                                            // Club, Nationality and Number as they were.
                                            Players[k].Attribute1 = Player.Attribute1;
                                            Players[k].Attribute2 = Player.Attribute2;
                                            Players[k].Attribute3 = Player.Attribute3;
                                            Players[k].Attribute4 = Player.Attribute4;
                                            Players[k].Attribute5 = Player.Attribute5;
                                            Players[k].Attribute6 = Player.Attribute6;
                                            Players[k].Attribute7 = Player.Attribute7;
                                            Players[k].Attribute8 = Player.Attribute8;
                                            Players[k].Attribute9 = Player.Attribute9;
                                            Players[k].Attribute10 = Player.Attribute10;
                                            Players[k].Attribute11 = Player.Attribute11;
                                            Players[k].Attribute12 = Player.Attribute12;
                                            Players[k].Attribute13 = Player.Attribute13;
                                            Players[k].Attribute14 = Player.Attribute14;
                                            Players[k].Attribute15 = Player.Attribute15;
                                            Players[k].Attribute16 = Player.Attribute16;
                                            Players[k].Attribute17 = Player.Attribute17;
                                            Players[k].Attribute18 = Player.Attribute18;
                                            Players[k].Attribute19 = Player.Attribute19;
                                            Players[k].Attribute20 = Player.Attribute20;
                                            Players[k].Attribute21 = Player.Attribute21;
                                            Players[k].Attribute22 = Player.Attribute22;
                                            Players[k].Attribute23 = Player.Attribute23;
                                            Players[k].Attribute24 = Player.Attribute24;
                                            Players[k].Attribute25 = Player.Attribute25;
                                            Players[k].Attribute26 = Player.Attribute26;
                                            Players[k].Attribute27 = Player.Attribute27;
                                            Players[k].Attribute28 = Player.Attribute28;
                                            Players[k].Attribute29 = Player.Attribute29;
                                            Players[k].Attribute30 = Player.Attribute30;
                                            Players[k].Attribute31 = Player.Attribute31;
                                            Players[k].Attribute32 = Player.Attribute32;
                                            Players[k].Attribute33 = Player.Attribute33;
                                            Players[k].Attribute34 = Player.Attribute34;
                                            Players[k].Attribute35 = Player.Attribute35;
                                            Players[k].Attribute36 = Player.Attribute36;
                                            Players[k].Attribute37 = Player.Attribute37;
                                            Players[k].Attribute38 = Player.Attribute38;
                                            Players[k].Attribute39 = Player.Attribute39;
                                            Players[k].Attribute40 = Player.Attribute40;
                                            Players[k].Attribute41 = Player.Attribute41;
                                            Players[k].Attribute42 = Player.Attribute42;
                                            Players[k].Attribute43 = Player.Attribute43;
                                            Players[k].Attribute44 = Player.Attribute44;
                                            Players[k].Attribute45 = Player.Attribute45;
                                            Players[k].Attribute46 = Player.Attribute46;
                                            Players[k].Attribute47 = Player.Attribute47;
                                            Players[k].Attribute48 = Player.Attribute48;
                                            Players[k].Attribute49 = Player.Attribute49;
                                            // From here to Attribute59, attributes 50 to 72 appear
                                            // in mixed order; checked off one by one, each of the
                                            // 23 is assigned exactly once from the same CSV row.
                                            Players[k].Attribute62 = Player.Attribute62;
                                            Players[k].Attribute71 = Player.Attribute71;
                                            Players[k].Attribute64 = Player.Attribute64;
                                            Players[k].Attribute50 = Player.Attribute50;
                                            Players[k].Attribute68 = Player.Attribute68;
                                            Players[k].Attribute69 = Player.Attribute69;
                                            Players[k].Attribute51 = Player.Attribute51;
                                            Players[k].Attribute52 = Player.Attribute52;
                                            Players[k].Attribute72 = Player.Attribute72;
                                            Players[k].Attribute66 = Player.Attribute66;
                                            Players[k].Attribute53 = Player.Attribute53;
                                            Players[k].Attribute65 = Player.Attribute65;
                                            Players[k].Attribute61 = Player.Attribute61;
                                            Players[k].Attribute63 = Player.Attribute63;
                                            Players[k].Attribute70 = Player.Attribute70;
                                            Players[k].Attribute54 = Player.Attribute54;
                                            Players[k].Attribute55 = Player.Attribute55;
                                            Players[k].Attribute56 = Player.Attribute56;
                                            Players[k].Attribute60 = Player.Attribute60;
                                            Players[k].Attribute57 = Player.Attribute57;
                                            Players[k].Attribute58 = Player.Attribute58;
                                            Players[k].Attribute67 = Player.Attribute67;
                                            Players[k].Attribute59 = Player.Attribute59;
                                            // From Attribute73 on, the order again matches the
                                            // nationality branch.
                                            Players[k].Attribute73 = Player.Attribute73;
                                            Players[k].Attribute74 = Player.Attribute74;
                                            Players[k].Attribute75 = Player.Attribute75;
                                            Players[k].Attribute76 = Player.Attribute76;
                                            Players[k].Attribute77 = Player.Attribute77;
                                            Players[k].Attribute78 = Player.Attribute78;
                                            Players[k].Attribute79 = Player.Attribute79;
                                            Players[k].Attribute80 = Player.Attribute80;
                                            Players[k].Attribute81 = Player.Attribute81;
                                            Players[k].Attribute82 = Player.Attribute82;
                                            Players[k].Attribute83 = Player.Attribute83;
                                            Players[k].Attribute84 = Player.Attribute84;
                                            Players[k].Attribute85 = Player.Attribute85;
                                            Players[k].Attribute86 = Player.Attribute86;
                                            Players[k].Attribute87 = Player.Attribute87;
                                            Players[k].Attribute88 = Player.Attribute88;
                                            Players[k].Attribute89 = Player.Attribute89;
                                            Players[k].Attribute90 = Player.Attribute90;
                                            Players[k].Attribute91 = Player.Attribute91;
                                            Players[k].Attribute92 = Player.Attribute92;
                                            Players[k].Attribute93 = Player.Attribute93;
                                            Players[k].Attribute94 = Player.Attribute94;
                                            Players[k].Attribute95 = Player.Attribute95;
                                            Players[k].Attribute96 = Player.Attribute96;
                                            Players[k].Attribute97 = Player.Attribute97;
                                            Players[k].Attribute98 = Player.Attribute98;
                                            Players[k].Attribute99 = Player.Attribute99;
                                            Players[k].Attribute100 = Player.Attribute100;
                                            // Last attribute copied; the record now carries the
                                            // CSV name and stats under its original Id.
                                            Players[k].Attribute101 = Player.Attribute101;

                                            // mark player as build
                                            if (BuildFlagCheck.Checked)
                                            {
                                                // Same optional build flag as for nationality rows;
                                                // unchecked leaves the status as it was.
                                                Players[k].BuildStatus = "Build";
                                            }

                                            // history
                                            input += Players[k].Name + ";" + Players[k].Club.ToLower() + "(" + Players[k].Nationality.ToString() + "); << == ;" + Player.Name + ";" + Player.Club + "(" + Player.Nationality + ")" + "\n";

                                            // copy player number to the team
                                            if (UseCache == true)
                                            {
                                                // Same per-slot number copy as for nationality rows,
                                                // gated by UseCache and written to slot i.
                                                Team.PlayerNumbers[i] = Player.Number;
                                            }

                                            // set next player to start_index = for loop + 1
                                            next = i + 1;

                                            // break the loop
                                            break;
                                        }
                                    }
                                }
                                // iterator
                                found++;

                                // break for - find player
                                break;
                            }
                        }
                    }

                    // refresh
                    RebuildPlayerList(playerList2, A_1);
                    // Each filter combo is refreshed after the player list has been rebuilt from
                    // the updated Players records, passing along the click's event arguments.
                    RefreshFilter(FirstFilterCombo, A_1);
                    RefreshFilter(FmTeamFilter, A_1);

                    // apply team name changes
                    if (ApplyTeamNameCaseCheck.Checked)
                    {
                        // Runs the Apply button's handler as if it were clicked, only when the
                        // team was renamed above. After it, found is compared with cur_local: 25
                        // source players with only 24 paired rows gives the mismatch status, yet
                        // the log is written to the output folder in both outcomes.
                        OnApplyClick(ApplyButton, A_1);
                    }

                    // check if count of imported has the same count as count of source players / destination players
                    if (found != cur_local)
                    {
                        // change cursor
                        this.Cursor = Cursors.Default;

                        // export to file - csv
                        WriteTextFile(Application.StartupPath + "\\output\\CSV_import.csv", input, Encoding.Default);

                        // output
                        StatusBox.Text = "Count of imported players is not the same as source ...";
                    }
                    else
                    {
                        // change cursor
                        this.Cursor = Cursors.Default;

                        // export to file - csv
                        WriteTextFile(Application.StartupPath + "\\output\\CSV_import.csv", input, Encoding.Default);

                        // output
                        StatusBox.Text = cur_local + " player(s) imported succesfully ...";
                    }
                }
            }
            catch (Exception error)
            {
                // finally change cursor
                this.Cursor = Cursors.Default;

                // display error message
                MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /*
        ========================================
        Visual alerts
        ========================================
        */

        // mark button help
        private void ShowHelp(object A_0, EventArgs A_1)
        {
            // help text
            string full = "";

            // Picks the text by comparing the sender with each help button by reference; the first
            // match wins, and any other sender falls through to the generic text.
            if (A_0 == ImportOptionFileButton)
            {
                // Text for the whole-file CSV update: load the CSV, then run the update over the
                // option file.
                full = "EXPLANATION:" + "\n" + "This function browse your Option file and compare each players with players in CSV file." + "\n\n" + "All corresponding players will be updated to the stats from CSV file." + "\n\n" + "HOW TO USE:" + "\n" + "- Load CSV export [Tools -> Export / Import files ... -> Load players from csv file ...]" + "\n" + "- Simply click on the button \"Option File  <<  CSV\"";
            }
            else if (A_0 == SelectedTeamButton)
            {
                // Text for updating only the selected team's players from the CSV.
                full = "EXPLANATION:" + "\n" + "This function compare players from selected team with players in csv file." + "\n\n" + "All corresponding players will be updated to the stats from CSV file." + "\n\n" + "HOW TO USE:" + "\n" + "- Load CSV export [Tools -> Export / Import files ... -> Load players from csv file ...]" + "\n" + "- Select team from the list and click the button \"SELECTED TEAM  <<  FM\"";
            }
            else if (A_0 == ReplacePlayersButton)
            {
                // Text for the replace handler above; it states the equal-count rule that the
                // handler checks before it touches any player.
                full = "EXPLANATION:" + "\n" + "This function REPLACE ALL players in destination team [OF] by players from source team [CSV]." + "\n\n" + "HOW TO USE:" + "\n" + "- Load CSV export [Tools -> Export / Import files ... -> Load players from csv file ...]" + "\n" + "- Select destination team from the list (left)" + "\n" + "- Select source team (combobox)" + "\n" + "- Check count of players in both teams (has to be equal)" + "\n" + "   hint: append or remove players from destination team :)" + "\n" +  "- Click the button \"<< ==   Replace players   << ==\"";
            }
            else if (A_0 == ReplacePlayersFmButton)
            {
                // Text for the Football Manager replace button: destination from the left list,
                // source team from the combo plus search, equal counts required.
                full = "EXPLANATION:" + "\n" + "This function REPLACE ALL players in destination team [OF] by selected players from source team [Football Manager]." + "\n\n" + "HOW TO USE:" + "\n" + "- Load FM export [Tools -> Load FM Genie Scout ...]" + "\n" + "- Select destination team from the list [from left list]" + "\n" + "- Select source team [combobox on the right] and click \"search\" button" + "\n" + "- Select players which you want to add from source team list (count of players has to be equal in source and destination team)" + "\n" + "   hint: append or remove players from destination team :)" + "\n" + "- Click the button \"<< ==   Replace players   << ==\"";
            }
            else if (A_0 == UpdateTeamStatsButton)
            {
                // Text for updating a whole team from the FM export, noting that each player is
                // looked up across the full export.
                full = "EXPLANATION:" + "\n" + "This function will update all players stats for selected team by converted FM stats. This function goes through the whole FM export file for each player so it take a long time." + "\n\n" + "HOW TO USE:" + "\n" + "- Load FM export [Tools -> Load FM Genie Scout ...]" + "\n" + "- Select team from the list and click the button \"SELECTED TEAM  <<  FM\"";
            }
            else if (A_0 == UpdateMatchedPlayersButton)
            {
                // Text for updating only the players matched between the selected OF team and the
                // selected FM team.
                full = "EXPLANATION:" + "\n" + "This function will compare players in selected Option File team [destination] and FM team [source] and update to converted FM stats all corresponding matches (players)." + "\n\n" + "HOW TO USE:" + "\n" + "- Load FM export [Tools -> Load FM Genie Scout ...]" + "\n" + "- Select OF team [destination] from the left list and FM team [source] from the right combobox." + "\n" + "- Click the button \"SELECTED OF  <<  SELECTED FM\"";
            }
            else if (A_0 == ImportPlayersButton)
            {
                // Text for replacing all option file players with the loaded CSV players.
                full = "EXPLANATION:" + "\n" + "This function will REPLACE ALL players in Option File by players from the CSV file!" + "\n" + "This function is useful if you need to use some complex OF tweaks (for example in Excel) and now you need to import players back into the OF." +  "\n\n" + "HOW TO USE:" + "\n" + "- Load CSV export [Tools -> Export / Import files ... -> Load players from csv file ...]" + "\n" + "- Click the button \"Import players\"";
            }
            else if (A_0 == ImportTeamsButton)
            {
                // Text for importing chosen team settings from a loaded team CSV.
                full = "EXPLANATION:" + "\n" + "This function will import various team settings from the CSV file!" + "\n\n" + "HOW TO USE:" + "\n" + "- Load CSV export [Tools -> Export / Import files ... -> Load teams from csv file ...]" + "\n" + "- Select properties to import." + "\n" + "- Click the button \"Import teams\"";
            }
            else
            {
                // Shown for any sender not matched above.
                full = "Help is not implemented yet. Use your brain ... :)";
            }

            // display help
            MessageBox.Show(full, "Explanation of CSV/FM import", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // common handling before an action
        private void HandleCommonClick(object A_0, EventArgs A_1)
        {
            // Passes the sender and arguments straight to ProcessCommonClick, so handlers such as
            // OnReplacePlayersClick share one pre-action step.
            ProcessCommonClick(A_0, A_1);
        }
    }
}
