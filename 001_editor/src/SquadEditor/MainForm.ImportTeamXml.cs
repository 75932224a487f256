/*
 * Imports a team from an XML export file into one of the editor's teams. The handler picks the
 * destination list and team from the button that raised it. It reads the XML element by element
 * into a fresh TeamSettings and collects a player file path and shirt number for each named
 * player. When the XML's player count equals the destination team's count, every player file is
 * checked, empty "..." rows are moved down, and each filled row's player is overwritten from its
 * file in row order. The team's own fields are then replaced from the parsed settings, and the
 * lists and filter combos are refreshed.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace SquadEditor {
  internal partial class MainForm : Form {
    /// <summary>
    /// Handles both import buttons, and sender decides the target. FirstImportButton pairs
    /// BenchList with FirstFilterCombo's selection, and any other sender pairs ClubList with
    /// FmTeamFilter's selection. Parsed values go into a local TeamSettings, so the destination
    /// team is only written after the whole XML has been read and the counts match. Validation
    /// failures show a message and return, and exceptions inside the try block end in the error box
    /// at the bottom.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ImportTeamXml(object sender, EventArgs e) // import team
    {
      ListView list;
      var teamIndex = -1;
      if (sender == FirstImportButton) {
        list = BenchList;
        teamIndex = FirstFilterCombo.SelectedIndex;
      } else {
        list = ClubList;
        teamIndex = FmTeamFilter.SelectedIndex;
      }

      // The status box is cleared before any checks, so a stale message never survives a new
      // import attempt.
      StatusBox.Text = "";
      var team = Teams[teamIndex];
      // Only teams at index ButtonWidth or above get this check. A nonzero player id for which
      // IsClubPlayer returns false triggers a confirmation. Yes breaks out after the first such
      // player, so the question is asked at most once, and No abandons the import before the file
      // dialog opens.
      if (teamIndex >= ButtonWidth) {
        foreach (var playerId in team.PlayerIds) {
          if (playerId != 0 && !IsClubPlayer(playerId)) {
            if (MessageBox.Show("Destination team contains player(s) linked to the nationa team!\n\nDo you want to continue with import?",
                "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
              break;
            } else {
              return;
            }
          }
        }
      }

      try {
        // id counts accepted player elements and doubles as the next write index into paths and
        // numbers.
        var id = 0;
        //////////////////////////////  obtain nr. of players in destination team
        var nr = CountTeamPlayers(teamIndex);

        //////////////////////////////    all kind of the internals
        var fileIndex = 0;
        // paths and numbers are filled in parallel, one slot per accepted player element in
        // document order; the reload below consumes paths in that same order through fileIndex.
        var paths = new string[32];
        var numbers = new int[32];
        var path = "";
        // imported collects the team-level settings read from the XML, keeping the destination
        // team untouched until the count check passes.
        var imported = new MainForm.TeamSettings();

        // The dialog offers the game's team export extension first and all files second, so files
        // with other extensions can still be picked.
        ImportDialog.Filter = Game + " team export file|*." + teamFileExtension + "|All files (*.*)|*.*";
        ImportDialog.Title = Game + " team import";
        if (ImportDialog.ShowDialog() == DialogResult.OK) {
          // XmlResolver is set to null so the reader does not fetch external resources that the
          // file refers to.
          XmlReader reader = new XmlTextReader(ImportDialog.FileName) { XmlResolver = null };

          // path becomes the chosen file's folder with a trailing backslash by joining every
          // segment but the last. For example, C:\teams\club.xml splits into C:, teams and
          // club.xml and yields C:\teams\. Empty segments are dropped, so doubled separators
          // collapse.
          var temp = ImportDialog.FileName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
          for (var i = 0; i < temp.Length - 1; i++) {
            path += temp[i] + '\\';
          }

          // Only start elements are examined, and each recognised element name fills one group of
          // settings. Elements may come in any order. A repeated team, formation, executors or
          // other element overwrites earlier values, while each player element adds a new entry.
          while (reader.Read()) {
            var xmlNodeType = reader.NodeType;
            if (xmlNodeType == XmlNodeType.Element) {
              // finding player names
              if (reader.Name.Equals("player") && reader.HasAttributes && reader["name"] != "...") {
                // A player whose name attribute is "..." is an empty slot and is not counted.
                // Otherwise the file is the name plus FileExtension inside the XML's folder; for
                // example, name Smith in C:\teams\ gives C:\teams\Smith. followed by
                // FileExtension.
                var playerPath = path + reader["name"] + "." + FileExtension;
                // A name containing separators or ".." can resolve elsewhere; the import stops at
                // the first player whose resolved path falls outside the folder.
                if (!IsInsideFolder(path, playerPath)) {
                  MessageBox.Show("Player file is outside the team file folder!\n\n" + playerPath, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
                }
                paths[id] = playerPath;
                // Convert.ToInt16 turns a missing number attribute (null) into 0 and throws on
                // non-numeric text, which the outer catch reports.
                numbers[id] = Convert.ToInt16(reader["number"]);
                id++;
              } else if (reader.Name.Equals("team") && reader.HasAttributes) { // reading team properties
                // Team attributes are read by name; missing numeric ones convert to 0, as
                // Convert.ToInt32 does for null strings.
                imported.Name = reader["name"];
                imported.ShortName = reader["short"];
                imported.Stadium = Convert.ToInt32(reader["stadium"]);
                imported.Chants = Convert.ToInt32(reader["chants"]);
                // The flag question is asked each time a team element is read; declining keeps the
                // destination team's current flag.
                if (MessageBox.Show("Do you want to import flag setting?", " Flag ...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                  imported.Flag = Convert.ToInt32(reader["flag"]);
                } else {
                  imported.Flag = Teams[teamIndex].Flag;
                }

                // colors is a comma list of integers, and each keeps only its lowest byte, since
                // BitConverter.GetBytes on a little-endian machine puts the low byte first. For
                // example, 300 (0x12C) stores 44 (0x2C). The array has six slots, and fewer values
                // leave trailing zeros.
                var temp2 = reader["colors"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                imported.Colors = new byte[6];
                for (var ix = 0; ix < temp2.Length; ix++) {
                  var colorBytes = BitConverter.GetBytes(Convert.ToInt32(temp2[ix]));
                  imported.Colors[ix] = colorBytes[0];
                }
              } else if (reader.Name.Equals("formation_0") && reader.HasAttributes) { // reading 1st formation
                // formation_0 must carry exactly ten "x-y" pairs separated by commas. For example,
                // "12-40,…" gives Formation0Coordinates[0,0] = 12 and [0,1] = 40. Any other count,
                // or an item that does not split into exactly two parts, aborts the import.
                var temp4 = reader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp4.Length != 10) {
                  MessageBox.Show("Error #1000 - " + temp4.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < temp4.Length; ix++) {
                  var temp4a = temp4[ix].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                  if (temp4a.Length != 2) {
                    MessageBox.Show("Error #1001 - " + temp4a.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                  }
                  imported.Formation0Coordinates[ix, 0] = Convert.ToInt32(temp4a[0]);
                  imported.Formation0Coordinates[ix, 1] = Convert.ToInt32(temp4a[1]);
                }
                // roles, attack_arrows and defence_arrows must each hold exactly eleven
                // comma-separated integers. All three counts are checked before any of them is
                // stored, but the coordinates above are already written to imported by then.
                var temp5 = reader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp6 = reader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp7 = reader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp5.Length != 11) {
                  MessageBox.Show("Error #1002 - " + temp5.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp6.Length != 11) {
                  MessageBox.Show("Error #1003 - " + temp6.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp7.Length != 11) {
                  MessageBox.Show("Error #1004 - " + temp7.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < 11; ix++) {
                  imported.Formation0Roles[ix] = Convert.ToInt32(temp5[ix]);
                  imported.Formation0AttackArrows[ix] = Convert.ToInt32(temp6[ix]);
                  imported.Formation0DefenceArrows[ix] = Convert.ToInt32(temp7[ix]);
                }
                // back_line and offside_trap are single integers for this formation.
                imported.Formation0BackLine = Convert.ToInt32(reader["back_line"]);
                imported.Formation0OffsideTrap = Convert.ToInt32(reader["offside_trap"]);
              } else if (reader.Name.Equals("formation_A") && reader.HasAttributes) { // reading 2nd formation
                // formation_A is parsed exactly like formation_0 into the A fields, with its own
                // error numbers 1005 to 1009, so a message shows which element failed.
                var temp4 = reader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp4.Length != 10) {
                  MessageBox.Show("Error #1005 - " + temp4.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < temp4.Length; ix++) {
                  var temp4a = temp4[ix].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                  if (temp4a.Length != 2) {
                    MessageBox.Show("Error #1006 - " + temp4a.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                  }
                  imported.FormationACoordinates[ix, 0] = Convert.ToInt32(temp4a[0]);
                  imported.FormationACoordinates[ix, 1] = Convert.ToInt32(temp4a[1]);
                }
                var temp5 = reader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp6 = reader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp7 = reader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp5.Length != 11) {
                  MessageBox.Show("Error #1007 - " + temp5.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp6.Length != 11) {
                  MessageBox.Show("Error #1008 - " + temp6.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp7.Length != 11) {
                  MessageBox.Show("Error #1009 - " + temp7.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < 11; ix++) {
                  imported.FormationARoles[ix] = Convert.ToInt32(temp5[ix]);
                  imported.FormationAAttackArrows[ix] = Convert.ToInt32(temp6[ix]);
                  imported.FormationADefenceArrows[ix] = Convert.ToInt32(temp7[ix]);
                }
                imported.FormationABackLine = Convert.ToInt32(reader["back_line"]);
                imported.FormationAOffsideTrap = Convert.ToInt32(reader["offside_trap"]);
              } else if (reader.Name.Equals("formation_B") && reader.HasAttributes) { // reading 3rd formation
                // formation_B repeats the same parsing into the B fields, reporting errors 1010 to
                // 1014.
                var temp4 = reader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp4.Length != 10) {
                  MessageBox.Show("Error #1010 - " + temp4.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < temp4.Length; ix++) {
                  var temp4a = temp4[ix].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                  if (temp4a.Length != 2) {
                    MessageBox.Show("Error #1011 - " + temp4a.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                  }
                  imported.FormationBCoordinates[ix, 0] = Convert.ToInt32(temp4a[0]);
                  imported.FormationBCoordinates[ix, 1] = Convert.ToInt32(temp4a[1]);
                }
                var temp5 = reader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp6 = reader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var temp7 = reader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (temp5.Length != 11) {
                  MessageBox.Show("Error #1012 - " + temp5.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp6.Length != 11) {
                  MessageBox.Show("Error #1013 - " + temp6.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                if (temp7.Length != 11) {
                  MessageBox.Show("Error #1014 - " + temp7.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                  return;
                }
                for (var ix = 0; ix < 11; ix++) {
                  imported.FormationBRoles[ix] = Convert.ToInt32(temp5[ix]);
                  imported.FormationBAttackArrows[ix] = Convert.ToInt32(temp6[ix]);
                  imported.FormationBDefenceArrows[ix] = Convert.ToInt32(temp7[ix]);
                }
                imported.FormationBBackLine = Convert.ToInt32(reader["back_line"]);
                imported.FormationBOffsideTrap = Convert.ToInt32(reader["offside_trap"]);
              } else if (reader.Name.Equals("executors") && reader.HasAttributes) // reading executors
                {
                  // executors maps each attribute to one set-piece or captain slot; there is no
                  // count check here, so absent attributes become 0.
                  imported.FreeKick2 = Convert.ToInt32(reader["fk2"]);
                  imported.LongFreeKick = Convert.ToInt32(reader["long_fk"]);
                  imported.PenaltyKicker = Convert.ToInt32(reader["penalty_kicker"]);
                  imported.CornerLeft = Convert.ToInt32(reader["corner_left"]);
                  imported.CornerRight = Convert.ToInt32(reader["corner_right"]);
                  imported.ShortFreeKick = Convert.ToInt32(reader["short_fk"]);
                  imported.Captain = Convert.ToInt32(reader["captain"]);
                } else if (reader.Name.Equals("other") && reader.HasAttributes) { // reading other stuff
                  // go_up_players must hold three values and formations_abxy four; both counts are
                  // checked before either array is written.
                  var temp8 = reader["go_up_players"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                  var temp9 = reader["formations_abxy"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                  if (temp8.Length != 3) {
                    MessageBox.Show("Error #1015 - " + temp8.Length + "\n\nBad count of Go Up Players!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                  }
                  if (temp9.Length != 4) {
                    MessageBox.Show("Error #1016 - " + temp9.Length + "\n\nBad count of Formations ABXY!", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                  }
                  for (var ix = 0; ix < temp8.Length; ix++) {
                    imported.GoUpPlayers[ix] = Convert.ToInt32(temp8[ix]);
                  }
                  for (var ix = 0; ix < temp9.Length; ix++) {
                    imported.FormationsAbxy[ix] = Convert.ToInt32(temp9[ix]);
                  }
                  // These three settings are single integers read straight from the other element.
                  imported.MatchAdLevel = Convert.ToInt32(reader["match_ad_level"]);
                  imported.CbOverlap = Convert.ToInt32(reader["cb_overlap"]);
                  imported.GameplanControl = Convert.ToInt32(reader["gameplan_control"]);
                }
            }
          }
          //////////////////////////////// count of the players in team file is the same as in destination team file ?  
          if (id == nr) {
            // Every player file is checked for existence and exact ExpectedFileSize before
            // anything changes, so one bad file stops the import with the destination untouched.
            for (var ix = 0; ix < id; ix++) {
              if (!File.Exists(paths[ix])) {
                MessageBox.Show("File does not exist or can not be found!\n\n" + paths[ix], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
              }
              if (new FileInfo(paths[ix]).Length != ExpectedFileSize) {
                MessageBox.Show("This is not " + Game + " PC Player file or corrupted file ...\n\n" + paths[ix], "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                return;
              }
            }
            // Empty rows shown as "..." are counted first; the count bounds the passes of the loop
            // below.
            var emptyCount = 0;
            for (var ix = 0; ix < list.Items.Count; ix++) {
              if (list.Items[ix].Text == "...") {
                emptyCount++;
              }
            }
            // Each pass hands every "..." row and the row below it to SwapListItems. If that
            // exchanges the two rows, emptyCount passes push all empties below the filled rows
            // while keeping the filled rows in order. For example, [..., A, ..., B] becomes [A,
            // ..., B, ...] after one pass and [A, B, ..., ...] after two.
            for (var pass = 0; pass < emptyCount; pass++) {
              for (var k = 0; k < list.Items.Count - 1; k++) {
                if (list.Items[k].Text == "...") {
                  SwapListItems(k + 1, k, list);
                }
              }
            }
            list.Refresh();
            // UpdateTeamOrder is given the list only after the reorder and refresh, so it sees the
            // rows in their final order.
            UpdateTeamOrder(teamIndex, list);

            // Reload team players
            for (var ix = 0; ix < list.Items.Count; ix++) // loop through players list in given team
                        {
              // Filled rows are matched to files in order: the n-th loaded row receives paths[n].
              // Subitem 4 of the row holds the row's index into Players.
              if (list.Items[ix].Text != "...") // player not "empty"
                        {
                var playerIndex = Convert.ToInt32(list.Items[ix].SubItems[4].Text);
                var player = Players[playerIndex];

                var buffer = new byte[ExpectedFileSize];

                var read = new FileInfo(paths[fileIndex]);
                // The size is checked again at load time. On a mismatch the message shows,
                // fileIndex is not advanced, and the next filled row tries the same file.
                if (read.Length != ExpectedFileSize) {
                  this.Cursor = Cursors.Default;
                  MessageBox.Show("This is not " + Game + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                } else {
                  buffer = File.ReadAllBytes(paths[fileIndex]); // load player data to temp memory
                  // Bytes 0 to 3 of player.Data keep their current values, and everything after
                  // them comes from the file.
                  Buffer.BlockCopy(buffer, 4, player.Data, 4, ExpectedFileSize - 4); // 4 - important, not 0

                  // After Modified is set, a PlayerBundleReader over the updated data for the
                  // current Platform supplies every cached field below, so they match the new
                  // bytes.
                  player.Modified = true;
                  var bundle = new Encoding2.PlayerBundleReader(player.Data, Platform);
                  player.BirthDate = DecodeBirthDate(bundle.Player.BirthDate()); // restore birth date
                  player.Id = bundle.Player.Id(); // restore player ID
                  // The first row whose imported id is 0 is recorded in FirstFreeAgentIndex, but
                  // only while no index has been recorded yet (-1).
                  if (player.Id == 0 && FirstFreeAgentIndex == -1) {
                    FirstFreeAgentIndex = ix;
                  }
                  // The playerNames app setting picks the name casing. FirstUp lowercases the name
                  // and passes each word matched by \w+ to CapitalizeWord. ToUpper and ToLower
                  // change every letter. Any other or missing value keeps the stored name.
                  if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp") {
                    player.Name = Regex.Replace(bundle.Player.Name().ToLower(), @"\w+", CapitalizeWord);
                  } else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper") {
                    player.Name = bundle.Player.Name().ToUpper();
                  } else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower") {
                    player.Name = bundle.Player.Name().ToLower();
                  } else // Original
                  {
                    player.Name = bundle.Player.Name();
                  }

                  player.InternationalCaps = bundle.Player.InternationalCaps();
                  player.ChantCount = bundle.Player.ChantCount();
                  player.Flag = bundle.Club.Flag();
                  player.ClubName = bundle.Club.Name();
                  player.Stadium = bundle.Club.Stadium();
                  player.Colors = ConvertColors(bundle.Club.Colors());
                  player.ColorChoice = bundle.Club.ColorChoice();
                  player.FreeKick2 = bundle.Tactics.FreeKick2();
                  player.LongFreeKick = bundle.Tactics.LongFreeKick();
                  player.CornerRight = bundle.Tactics.CornerRight();
                  player.PenaltyKicker = bundle.Tactics.PenaltyKicker();
                  player.Captain = bundle.Tactics.Captain();
                  player.Roles0 = bundle.Tactics.Roles0();
                  player.AttackArrows0 = bundle.Tactics.AttackArrows0();
                  player.DefenceArrows0 = bundle.Tactics.DefenceArrows0();
                  player.BackLine0 = bundle.Tactics.BackLine0();
                  player.OffsideTrap0 = bundle.Tactics.OffsideTrap0();
                  player.Standing0 = bundle.Tactics.Standing0();
                  player.Coordinates0 = bundle.Tactics.Coordinates0();
                  player.RolesA = bundle.Tactics.RolesA();
                  player.AttackArrowsA = bundle.Tactics.AttackArrowsA();
                  player.DefenceArrowsA = bundle.Tactics.DefenceArrowsA();
                  player.BackLineA = bundle.Tactics.BackLineA();
                  player.OffsideTrapA = bundle.Tactics.OffsideTrapA();
                  player.StandingA = bundle.Tactics.StandingA();
                  player.CoordinatesA = bundle.Tactics.CoordinatesA();
                  player.RolesB = bundle.Tactics.RolesB();
                  player.AttackArrowsB = bundle.Tactics.AttackArrowsB();
                  player.DefenceArrowsB = bundle.Tactics.DefenceArrowsB();
                  player.BackLineB = bundle.Tactics.BackLineB();
                  player.OffsideTrapB = bundle.Tactics.OffsideTrapB();
                  player.StandingB = bundle.Tactics.StandingB();
                  player.CoordinatesB = bundle.Tactics.CoordinatesB();
                  // TacticsData is rebuilt from the tactics values just read, so it must be
                  // assigned after all of them.
                  player.TacticsData = player.PenaltyKicker + player.Roles0 + player.Captain + player.DefenceArrowsB + player.CoordinatesB + player.FreeKick2 + player.BackLineA + player.CornerRight + player.AttackArrows0 + player.DefenceArrows0 + player.OffsideTrapA + player.StandingA + player.RolesA + player.AttackArrowsA + player.CoordinatesA + player.RolesB + player.AttackArrowsB + player.BackLine0 + player.BackLineB + player.Standing0 + player.Coordinates0 + player.StandingB + player.LongFreeKick + player.DefenceArrowsA + player.OffsideTrap0 + player.OffsideTrapB;
                  player.ShortFreeKickTaker = bundle.SetPieces.ShortKick();
                  player.LongFreeKickTaker = bundle.SetPieces.LongKick();
                  player.CbOverlap = bundle.Tactics.CbOverlap();
                  player.AdLevel = bundle.Tactics.AdLevel();
                  player.GoUpPlayers = bundle.Tactics.GoUpPlayers();
                  player.Appearance1 = bundle.Appearance.Field1();
                  player.Appearance2 = bundle.Appearance.Field2();
                  player.Appearance3 = bundle.Appearance.Field3();
                  player.Appearance4 = bundle.Appearance.Field4();
                  player.Appearance5 = bundle.Appearance.Field5();
                  player.Appearance6 = bundle.Appearance.Field6();
                  player.Appearance7 = bundle.Appearance.Field7();
                  player.Appearance8 = bundle.Appearance.Field8();
                  player.Appearance9 = bundle.Appearance.Field9();
                  player.Appearance10 = bundle.Appearance.Field10();
                  player.Appearance11 = bundle.Appearance.Field11();
                  player.Appearance12 = bundle.Appearance.Field12();
                  player.Appearance13 = bundle.Appearance.Field13();
                  player.Appearance14 = bundle.Appearance.Field14();
                  player.Extra1 = bundle.Extra.Field1();
                  player.Extra2 = bundle.Extra.Field2();
                  player.Extra3 = bundle.Extra.Field3();
                  player.Extra4 = bundle.Extra.Field4();
                  player.Extra5 = bundle.Extra.Field5();
                  player.Extra6 = bundle.Extra.Field6();
                  player.SkillFlags = bundle.Skills.Flags();
                  player.AbilityHeader = bundle.Abilities.Header();
                  // IsBlank is cleared because the slot now holds data loaded from a file.
                  player.IsBlank = false;

                  player.ListIndex = ix;
                  // The id is split into four little-endian bytes in IdBytes by repeated division
                  // by 256. For example, 70000 = 1·65536 + 17·256 + 112 gives 112, 17, 1, 0. A
                  // negative id throws FormatException, which the outer catch shows while players
                  // already loaded in this loop stay changed.
                  var value = player.Id;
                  if (value < 0)
                    throw new System.FormatException("Cannot convert negative number to array of bytes.");
                  for (int b = 0; b < 4; ++b) {
                    player.IdBytes[b] = (byte)(value % 256);
                    value /= 256;
                  }

                  player.Detail1 = bundle.Details.Field1();
                  player.State = 1;
                  player.Detail2 = bundle.Details.Field2();
                  player.Detail3 = bundle.Details.Field3();
                  player.Detail4 = bundle.Details.Field4();
                  player.Detail5 = bundle.Details.Field5();
                  player.Detail6 = bundle.Details.Field6();
                  player.SkillPower = bundle.Skills.Power();
                  player.DefenceRuns = bundle.Abilities.DefenceRuns();
                  player.Opportunity = bundle.Abilities.Opportunity();
                  player.Improvement = bundle.Abilities.Improvement();
                  player.PlayComposure = bundle.Abilities.PlayComposure();
                  player.BallControl = bundle.Abilities.BallControl();
                  player.Shooting = bundle.Abilities.Shooting();
                  player.ScoringDecision = bundle.Abilities.ScoringDecision();
                  player.Stamina = bundle.Abilities.Stamina();
                  player.Speed = bundle.Abilities.Speed();
                  player.MultiPosition = bundle.Abilities.MultiPosition();
                  player.PositionSense = bundle.Abilities.PositionSense();
                  player.Aggression = bundle.Abilities.Aggression();
                  player.SituationPlay = bundle.Abilities.SituationPlay();
                  player.Saves = bundle.Abilities.Saves();
                  player.LongPass = bundle.Abilities.LongPass();
                  player.Creativity = bundle.Abilities.Creativity();
                  player.Corners = bundle.Abilities.Corners();
                  player.LongCross = bundle.Abilities.LongCross();
                  player.NearCross = bundle.Abilities.NearCross();
                  player.Passing = bundle.Abilities.Passing();
                  player.Age = bundle.Abilities.Age();
                  player.ParryShots = bundle.Abilities.ParryShots();
                  player.Clearance = bundle.Abilities.Clearance();
                  player.GoalkeeperRuns = bundle.Abilities.GoalkeeperRuns();
                  player.GoingOut = bundle.Abilities.GoingOut();
                  player.FreeKicks = bundle.Abilities.FreeKicks();
                  player.Penalties = bundle.Abilities.Penalties();
                  player.Landing = bundle.Abilities.Landing();
                  player.PreferredSide = bundle.Abilities.PreferredSide();
                  player.CommandRuns = bundle.Abilities.CommandRuns();
                  player.SquadAttack = bundle.Abilities.SquadAttack();
                  // fileIndex advances only after a successful load, keeping rows and files
                  // aligned.
                  fileIndex++;
                }
              }
            }
            //////////////////////////////// add facts about internals
            team.Name = imported.Name;
            // Team fields are copied from imported only after every row has been processed.
            // Numbers receives the whole array in the order the player elements appeared in the
            // XML.
            team.ShortName = imported.ShortName;
            team.Stadium = imported.Stadium;
            team.Numbers = numbers;
            team.Colors = imported.Colors;
            // Flag holds either the file's value or the team's previous flag, as chosen at the
            // earlier prompt.
            team.Flag = imported.Flag;
            team.Chants = imported.Chants;
            team.Formation0BackLine = imported.Formation0BackLine;
            team.Formation0OffsideTrap = imported.Formation0OffsideTrap;
            team.Formation0Roles = imported.Formation0Roles;
            team.Formation0AttackArrows = imported.Formation0AttackArrows;
            team.Formation0DefenceArrows = imported.Formation0DefenceArrows;
            team.Formation0Coordinates = imported.Formation0Coordinates;
            team.FormationABackLine = imported.FormationABackLine;
            team.FormationAOffsideTrap = imported.FormationAOffsideTrap;
            team.FormationARoles = imported.FormationARoles;
            team.FormationAAttackArrows = imported.FormationAAttackArrows;
            team.FormationADefenceArrows = imported.FormationADefenceArrows;
            team.FormationACoordinates = imported.FormationACoordinates;
            team.FormationBBackLine = imported.FormationBBackLine;
            team.FormationBOffsideTrap = imported.FormationBOffsideTrap;
            team.FormationBRoles = imported.FormationBRoles;
            team.FormationBAttackArrows = imported.FormationBAttackArrows;
            team.FormationBDefenceArrows = imported.FormationBDefenceArrows;
            team.FormationBCoordinates = imported.FormationBCoordinates;
            team.CbOverlap = imported.CbOverlap;
            team.FormationsAbxy = imported.FormationsAbxy;
            team.GameplanControl = imported.GameplanControl;
            team.GoUpPlayers = imported.GoUpPlayers;
            team.MatchAdLevel = imported.MatchAdLevel;
            team.Captain = imported.Captain;
            team.PenaltyKicker = imported.PenaltyKicker;
            team.FreeKick2 = imported.FreeKick2;
            team.ShortFreeKick = imported.ShortFreeKick;
            team.LongFreeKick = imported.LongFreeKick;
            team.CornerLeft = imported.CornerLeft;
            team.CornerRight = imported.CornerRight;
          } else if (nr < id) {
            // A file with more players than the destination changes nothing and asks for the
            // difference to be added; for example, 23 against 20 asks for 3.
            MessageBox.Show("Players count is not equal in source team and destination team!\n\n"
                + "source team:\t" + id.ToString() + " players"
                + "\ndestination team:\t" + nr.ToString() + " players"
                + "\n\nAdd " + Convert.ToString(id - nr) + " player(s)"
                + " into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
          } else {
            // The remaining case, fewer in the file, asks for nr minus id removals; for example,
            // 18 against 20 asks to remove 2.
            MessageBox.Show("Players count is not equal in source team and destination team!\n\n"
                + "source team:\t" + id.ToString() + " players"
                + "\ndestination team:\t" + nr.ToString() + " players"
                + "\n\nRemove " + Convert.ToString(nr - id) + " player(s)"
                + " from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        // These refreshes run after a cancelled dialog and after a count mismatch as well, but
        // returns inside the try block skip them.
        RefreshTeamList(list, e);
        RebuildPlayerList(playerList2, e);
        RefreshFilterCombo(FirstFilterCombo, e);
        RefreshFilterCombo(FmTeamFilter, e);
      } catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon); }
    }

    /// <summary>
    /// Decides containment by comparing absolute paths; an empty folder stands for the current
    /// directory.
    /// </summary>
    private static bool IsInsideFolder(string folder, string file) {
      var baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
      // A trailing separator is added so that a sibling such as C:\teams2\x.bin is not treated as
      // inside C:\teams.
      if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString())) {
        baseFull += Path.DirectorySeparatorChar;
      }
      // GetFullPath resolves "." and ".." first, so C:\teams\..\x.bin becomes C:\x.bin and returns
      // false; the prefix test ignores case.
      return Path.GetFullPath(file).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
    }
  }
}
