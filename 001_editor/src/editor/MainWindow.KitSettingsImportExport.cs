/*
 * Imports and exports a team's kit settings as a raw byte file, and copies formation and kit
 * values from a parsed team record into the team object. The import and export click handlers pick
 * the team from one of two combo boxes, depending on which menu item raised the event. Export
 * writes the team's whole arr03_Settings1 array to a file named after the team in the chosen
 * language. Import accepts only a 310-byte file and copies everything past its first four bytes
 * into that same array. It then rebuilds a TeamRecord from the team's five arrays and reads kits
 * and supporter colours back into the team. Finally the team list selection handler is run again.
 */
using EditorContracts;
using editor.Data;
using PesTeamData.Records;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// Handles the import command. Only importMenuItem makes it use FirstTeamComboBox; any
        /// other sender uses teamComboBox.
        /// </summary>
        void OnImportClick(object sender, EventArgs e)
        {
            int iSelectedTeam;
            if (sender == importMenuItem) iSelectedTeam = this.FirstTeamComboBox.SelectedIndex;
            else iSelectedTeam = teamComboBox.SelectedIndex;
            var groupPLTeams = _ListOfTeams[iSelectedTeam];
            // KitsSettings_Import returns false on a cancelled dialog, a wrong file size or an
            // exception. It already shows its own error box in the last two cases, so this method
            // only reports success.
            if (KitsSettings_Import(iSelectedTeam))
            {
                MessageBox.Show("Kit settings for '" + _ListOfTeams[iSelectedTeam].Names[Nastaveni._CFG_zvolenyJazyk] + "' imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs the team list selection handler again with the original sender and
                // arguments, after the team object holds the imported values.
                Teams_List_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles the export command. The team comes from FirstTeamComboBox only when the sender
        /// is exportMenuItem2, otherwise from teamComboBox.
        /// </summary>
        void OnExportClick(object sender, EventArgs e)
        {
            int iSelectedTeam;
            if (sender == exportMenuItem2) iSelectedTeam = this.FirstTeamComboBox.SelectedIndex;
            else iSelectedTeam = teamComboBox.SelectedIndex;
            var groupPLTeams = _ListOfTeams[iSelectedTeam];
            try
            {
                // Nothing is written if the folder dialog is cancelled.
                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    string strName = groupPLTeams.Names[Nastaveni._CFG_zvolenyJazyk];
                    // The path is folder, backslash, team name, dot, extension; for folder D, name
                    // N and extension E the file is D\N.E, and an existing file there is
                    // overwritten. Import accepts only 310-byte files, so the result can be
                    // imported again only if arr03_Settings1 is 310 bytes long. A name with
                    // characters not allowed in file names makes WriteAllBytes throw, which lands
                    // in the catch below.
                    File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + strName + "." + Hodnoty._DefaultiniPriponaKitSouboru, groupPLTeams.arr03_Settings1);
                    MessageBox.Show("Kits settings of '" + strName + "' succesfully exported");
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an IO or access error, is logged under this method's name
                // and shown to the user; no partial result is reported as success.
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when a file was chosen, its size was exactly 310 bytes and copying and
        /// parsing finished without an exception; the selected team is changed in place.
        /// </summary>
        bool KitsSettings_Import(int iSelectedTeam)
        {
            TeamPES pom = _ListOfTeams[iSelectedTeam];
            try
            {
                // The first filter entry, labelled with the edition, lists files with the kit
                // settings extension; the second shows all files.
                importFileDialog.Filter = this.edition.ToString() + " kit settings file|*." + Hodnoty._DefaultiniPriponaKitSouboru + "|All files (*.*)|*.*";
                importFileDialog.Title = this.edition.ToString() + " kit settings import";
                if (importFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // This array is used here only for its length of 310, the single file size
                    // accepted; the read below replaces it.
                    byte[] pom_arr = new byte[310];
                    FileInfo fi = new FileInfo(importFileDialog.FileName);
                    // The size is checked before reading, so a 309- or 311-byte file goes to the
                    // error branch without being loaded.
                    if (fi.Length == pom_arr.Length)
                    {
                        pom_arr = File.ReadAllBytes(importFileDialog.FileName);
                        // Copies bytes 4 through 309 (306 bytes) to the same offsets in
                        // arr03_Settings1, so the team keeps its own first four bytes. If
                        // arr03_Settings1 is shorter than 310 bytes, BlockCopy throws and the
                        // catch below returns false.
                        Buffer.BlockCopy(pom_arr, 4, pom.arr03_Settings1, 4, pom_arr.Length - 4);
                        pom.pouzitBajty = true;
                        // The record is rebuilt from the updated arrays so the kit fields are
                        // read from the imported bytes (SaveData writes them back over the block).
                        TeamRecord pom2 = new TeamRecord(pom.arr01_Main, pom.arr02_Squad, pom.arr03_Settings1, pom.arr04_Settings2, pom.arr05_Chants);
                        if (IsTeldarix()) MessageBox.Show("Zkontrolovat!!!");
                        // Overwrites the team's kit objects with values read from the rebuilt
                        // record's Staff section.
                        ReadKits(pom, pom2);
                        // Supporter colours are the only Roster value taken back here; formations
                        // are not reloaded, because ReadFormations is not called on this path.
                        pom.fanousciBarvy = pom2.Roster.ColorsOfSupporters;
                        return true;
                    }
                    else
                    {
                        // The cursor is reset before the error box, so any wait cursor does not
                        // stay shown under the dialog.
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("This is not " + this.edition.ToString() + " [" + _MOD_PLATFORMA + "] kit settings file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Reached when the dialog is cancelled or after the wrong-size error.
                return false;
            }
            catch (Exception ex)
            {
                // Covers failures while reading the file, copying the bytes or building the
                // record; the team may already hold the copied bytes when a later step throws.
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads the team's formation, team style, set-piece and supporter fields from the main block of
        /// the record, as the loader and the OF2 bytes import do.
        /// </summary>
        void ReadFormations(TeamPES tym, TeamRecord t)
        {
            // Three formation sets are read in turn (Normal, A and B). Each has roles, XY
            // coordinates, attack and defence arrows, eight team-style values and a card index,
            // all taken from matching Roster properties.
            tym.fNormal_roleNaHristi = t.Roster.FormaceNormal_Role;
            tym.fNormal_souradnice = t.Roster.FormaceNormal_SouradniceXY;
            tym.fNormal_sipkyAttack = t.Roster.FormaceNormal_SipkyATT;
            tym.fNormal_sipkyDeffence = t.Roster.FormaceNormal_SipkyDEF;
            tym.fNormal_TeamStyle_AttackingStyle = t.Roster.FormaceNormal_AttackingStyle;
            tym.fNormal_TeamStyle_Compactness = t.Roster.FormaceNormal_Compactness;
            tym.fNormal_TeamStyle_DefensiveLine = t.Roster.FormaceNormal_DefensiveLine;
            tym.fNormal_TeamStyle_DefensiveStrategy = t.Roster.FormaceNormal_DefensiveStrategy;
            tym.fNormal_TeamStyle_PlayerSupport = t.Roster.FormaceNormal_PlayerSupport;
            tym.fNormal_TeamStyle_PositionSwitch = t.Roster.FormaceNormal_PositionSwitch;
            tym.fNormal_TeamStyle_Pressing = t.Roster.FormaceNormal_Pressing;
            tym.fNormal_TeamStyle_SupportRange = t.Roster.FormaceNormal_SupportRange;
            tym.fNormal_IndexKarty = t.Roster.FormaceNormal_IndexKartyAD;
            // Values shared by all formations sit between the Normal and A sets: quick formation
            // mapping, overlap, go-up players, captain and set-piece takers.
            tym.formaceABXY = t.Roster.QuickFormationABXY;
            tym.cbOverlap = t.Roster.OverlappingCB;
            tym.goUpPlayers = t.Roster.FormaceSpolecne_GoUpPlayers;
            tym.fk2 = t.Roster.FreeKick2;
            tym.kapitan = t.Roster.Captain;
            tym.longFK = t.Roster.LongFK;
            tym.penalty = t.Roster.PenaltyTaker;
            tym.rohLevy = t.Roster.CornerLeft;
            tym.rohPravy = t.Roster.CornerRight;
            tym.shortFK = t.Roster.ShortFK;
            // Supporter colours are also read here, matching what the kit import sets after
            // ReadKits.
            tym.fanousciBarvy = t.Roster.ColorsOfSupporters;
            tym.fFormaceA_roleNaHristi = t.Roster.FormaceA_Role;
            tym.fFormaceA_sipkyAttack = t.Roster.FormaceA_SipkyATT;
            tym.fFormaceA_sipkyDeffence = t.Roster.FormaceA_SipkyDEF;
            tym.fFormaceA_souradnice = t.Roster.FormaceA_SouradniceXY;
            tym.fFormaceA_TeamStyle_AttackingStyle = t.Roster.FormaceA_AttackingStyle;
            tym.fFormaceA_TeamStyle_Compactness = t.Roster.FormaceA_Compactness;
            tym.fFormaceA_TeamStyle_DefensiveLine = t.Roster.FormaceA_DefensiveLine;
            tym.fFormaceA_TeamStyle_DefensiveStrategy = t.Roster.FormaceA_DefensiveStrategy;
            tym.fFormaceA_TeamStyle_PlayerSupport = t.Roster.FormaceA_PlayerSupport;
            tym.fFormaceA_TeamStyle_PositionSwitch = t.Roster.FormaceA_PositionSwitch;
            tym.fFormaceA_TeamStyle_Pressing = t.Roster.FormaceA_Pressing;
            tym.fFormaceA_TeamStyle_SupportRange = t.Roster.FormaceA_SupportRange;
            tym.fFormaceA_IndexKarty = t.Roster.FormaceA_IndexKartyAD;

            // Formation B mirrors the A block field for field; a new per-formation field has to be
            // added to all three sets.
            tym.fFormaceB_roleNaHristi = t.Roster.FormaceB_Role;
            tym.fFormaceB_sipkyAttack = t.Roster.FormaceB_SipkyATT;
            tym.fFormaceB_sipkyDeffence = t.Roster.FormaceB_SipkyDEF;
            tym.fFormaceB_souradnice = t.Roster.FormaceB_SouradniceXY;
            tym.fFormaceB_TeamStyle_AttackingStyle = t.Roster.FormaceB_AttackingStyle;
            tym.fFormaceB_TeamStyle_Compactness = t.Roster.FormaceB_Compactness;
            tym.fFormaceB_TeamStyle_DefensiveLine = t.Roster.FormaceB_DefensiveLine;
            tym.fFormaceB_TeamStyle_DefensiveStrategy = t.Roster.FormaceB_DefensiveStrategy;
            tym.fFormaceB_TeamStyle_PlayerSupport = t.Roster.FormaceB_PlayerSupport;
            tym.fFormaceB_TeamStyle_PositionSwitch = t.Roster.FormaceB_PositionSwitch;
            tym.fFormaceB_TeamStyle_Pressing = t.Roster.FormaceB_Pressing;
            tym.fFormaceB_TeamStyle_SupportRange = t.Roster.FormaceB_SupportRange;
            tym.fFormaceB_IndexKarty = t.Roster.FormaceB_IndexKartyAD;
        }

        /// <summary>
        /// Reads the team's kit fields from the kit block of the record, as the loader and the kit
        /// settings import do.
        /// </summary>
        void ReadKits(TeamPES tym, TeamRecord t)
        {
            // camiseta1 is the home outfield kit, camiseta2 the away outfield kit, and
            // camisetaPorteiro the single keeper kit used for both home and away.
            KitBase camiseta1 = tym.Kits.PlayerHome;
            KitBase camiseta2 = tym.Kits.PlayerAway;

            var camisetaPorteiro = tym.Kits.KeeperHomeAndAway;


            // One KitSlot value from the record goes to all three kits.
            camiseta1.SlotId = camiseta2.SlotId = camisetaPorteiro.SlotId = t.Staff.KitSlot;

            // The keeper kit is filled only from the record's KeeperHome properties; outfield kits
            // read the PlayerHome or PlayerAway properties.
            camisetaPorteiro.ColorShirt =          t.Staff.ColorShirtKeeperHome;
            camiseta2.ColorShirt =                 t.Staff.ColorShirtPlayerAway;
            camiseta1.ColorShirt =                 t.Staff.ColorShirtPlayerHome;
            camisetaPorteiro.ColorShorts =         t.Staff.ColorShortsKeeperHome;
            camiseta2.ColorShorts =                t.Staff.ColorShortsPlayerAway;
            camiseta1.ColorShorts =                t.Staff.ColorShortsPlayerHome;
            camisetaPorteiro.ColorSocks =          t.Staff.ColorSocksKeeperHome;
            camiseta2.ColorSocks =                 t.Staff.ColorSocksPlayerAway;
            camiseta1.ColorSocks =                 t.Staff.ColorSocksPlayerHome;
            camisetaPorteiro.ColorAlternativeInFormationPreview =  t.Staff.ColorIconAlternativeKeeperHome;
            camiseta2.ColorAlternativeInFormationPreview =  t.Staff.ColorIconAlternativePlayerAway;
            camiseta1.ColorAlternativeInFormationPreview =  t.Staff.ColorIconAlternativePlayerHome;

            // Model, collar and Techfit are read per kit in the same home, away and keeper
            // pattern.
            camiseta1.Model = t.Staff.ModelPlayerHome;
            camiseta2.Model = t.Staff.ModelPlayerAway;

            camisetaPorteiro.Model = t.Staff.ModelKeeperHome;

            camiseta1.Collar = t.Staff.CollarPlayerHome;
            camiseta2.Collar = t.Staff.CollarPlayerAway;

            camisetaPorteiro.Collar = t.Staff.CollarKeeperHome;

            camiseta1.Techfit = t.Staff.TechFitStylePlayerHome;
            camiseta2.Techfit = t.Staff.TechFitStylePlayerAway;

            camisetaPorteiro.Techfit = t.Staff.TechFitStyleKeeperHome;

            // Flags use the PlHome, PlAway and GKHome fields, which are named differently from the
            // rest.
            camiseta1.Flag = t.Staff.PlHomeFlag;
            camiseta2.Flag = t.Staff.PlAwayFlag;
            camisetaPorteiro.Flag = t.Staff.GKHomeFlag;

            // Name placement, number placement, sleeve patch and preview icon settings follow the
            // same three-way assignment down to the end of the method.
            camisetaPorteiro.ShirtNameLocation =   t.Staff.ShirtNameLocationKeeperHome;
            camiseta2.ShirtNameLocation =          t.Staff.ShirtNameLocationPlayerAway;
            camiseta1.ShirtNameLocation =          t.Staff.ShirtNameLocationPlayerHome;
            camisetaPorteiro.ShirtNamePosition =   t.Staff.ShirtNamePositionKeeperHome;
            camiseta2.ShirtNamePosition =          t.Staff.ShirtNamePositionPlayerAway;
            camiseta1.ShirtNamePosition =          t.Staff.ShirtNamePositionPlayerHome;
            camisetaPorteiro.ShirtNameShape =      t.Staff.ShirtNameShapeKeeperHome;
            camiseta2.ShirtNameShape =             t.Staff.ShirtNameShapePlayerAway;
            camiseta1.ShirtNameShape =             t.Staff.ShirtNameShapePlayerHome;
            camisetaPorteiro.ShirtNameSize =       t.Staff.ShirtNameSizeKeeperHome;
            camiseta2.ShirtNameSize =              t.Staff.ShirtNameSizePlayerAway;
            camiseta1.ShirtNameSize =              t.Staff.ShirtNameSizePlayerHome;
            camisetaPorteiro.BackNumberPositionLeftRight =     t.Staff.BackNumberPositionLeftRightKeeperHome;
            camiseta2.BackNumberPositionLeftRight =            t.Staff.BackNumberPositionLeftRightPlayerAway;
            camiseta1.BackNumberPositionLeftRight =            t.Staff.BackNumberPositionLeftRightPlayerHome;
            camisetaPorteiro.BackNumberSize =      t.Staff.BackNumberSizeKeeperHome;
            camiseta2.BackNumberSize =             t.Staff.BackNumberSizePlayerAway;
            camiseta1.BackNumberSize =             t.Staff.BackNumberSizePlayerHome;
            camisetaPorteiro.SleevePatchLong =     t.Staff.SleevePatchLongKeeperHome;
            camiseta2.SleevePatchLong =            t.Staff.SleevePatchLongPlayerAway;
            camiseta1.SleevePatchLong =            t.Staff.SleevePatchLongPlayerHome;
            camisetaPorteiro.SleevePatchShort =    t.Staff.SleevePatchShortKeeperHome;
            camiseta2.SleevePatchShort =           t.Staff.SleevePatchShortPlayerAway;
            camiseta1.SleevePatchShort =           t.Staff.SleevePatchShortPlayerHome;
            camisetaPorteiro.PreviewIconType =     t.Staff.PreviewIconTypeKeeperHome;
            camiseta2.PreviewIconType =            t.Staff.PreviewIconTypePlayerAway;
            camiseta1.PreviewIconType =            t.Staff.PreviewIconTypePlayerHome;
            // Short and front numbers each carry location, left-right position, up-down position
            // and size, while the back number above has only left-right position and size.
            camisetaPorteiro.ShortNumberLocation =             t.Staff.ShortNumberLocationKeeperHome;
            camiseta2.ShortNumberLocation =                    t.Staff.ShortNumberLocationPlayerAway;
            camiseta1.ShortNumberLocation =                    t.Staff.ShortNumberLocationPlayerHome;
            camisetaPorteiro.ShortNumberPositionLeftRight =    t.Staff.ShortNumberPositionLeftRightKeeperHome;
            camiseta2.ShortNumberPositionLeftRight =           t.Staff.ShortNumberPositionLeftRightPlayerAway;
            camiseta1.ShortNumberPositionLeftRight =           t.Staff.ShortNumberPositionLeftRightPlayerHome;
            camisetaPorteiro.ShortNumberPositionUpDown =       t.Staff.ShortNumberPositionUpDownKeeperHome;
            camiseta2.ShortNumberPositionUpDown =              t.Staff.ShortNumberPositionUpDownPlayerAway;
            camiseta1.ShortNumberPositionUpDown =              t.Staff.ShortNumberPositionUpDownPlayerHome;
            camisetaPorteiro.ShortNumberSize =     t.Staff.ShortNumberSizeKeeperHome;
            camiseta2.ShortNumberSize =            t.Staff.ShortNumberSizePlayerAway;
            camiseta1.ShortNumberSize =            t.Staff.ShortNumberSizePlayerHome;
            camisetaPorteiro.FrontNumberLocation =             t.Staff.FrontNumberLocationKeeperHome;
            camiseta2.FrontNumberLocation =                    t.Staff.FrontNumberLocationPlayerAway;
            camiseta1.FrontNumberLocation =                    t.Staff.FrontNumberLocationPlayerHome;
            camisetaPorteiro.FrontNumberPositionLeftRight =    t.Staff.FrontNumberPositionLeftRightKeeperHome;
            camiseta2.FrontNumberPositionLeftRight =           t.Staff.FrontNumberPositionLeftRightPlayerAway;
            camiseta1.FrontNumberPositionLeftRight =           t.Staff.FrontNumberPositionLeftRightPlayerHome;
            camisetaPorteiro.FrontNumberPositionUpDown =       t.Staff.FrontNumberPositionUpDownKeeperHome;
            camiseta2.FrontNumberPositionUpDown =              t.Staff.FrontNumberPositionUpDownPlayerAway;
            camiseta1.FrontNumberPositionUpDown =              t.Staff.FrontNumberPositionUpDownPlayerHome;
            camisetaPorteiro.FrontNumberSize =     t.Staff.FrontNumberSizeKeeperHome;
            camiseta2.FrontNumberSize =            t.Staff.FrontNumberSizePlayerAway;
            camiseta1.FrontNumberSize =            t.Staff.FrontNumberSizePlayerHome;
        }
    }
}
