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
        void OnImportClick(object sender, EventArgs e)
        {
            int iSelectedTeam;
            // The import menu item reads the team from FirstTeamComboBox; every other sender uses
            // teamComboBox.
            if (sender == importMenuItem) iSelectedTeam = this.FirstTeamComboBox.SelectedIndex;
            else iSelectedTeam = teamComboBox.SelectedIndex;
            var groupPLTeams = _ListOfTeams[iSelectedTeam];
            if (KitsSettings_Import(iSelectedTeam))
            {
                MessageBox.Show("Kit settings for '" + _ListOfTeams[iSelectedTeam].Names[Nastaveni._CFG_zvolenyJazyk] + "' imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Re-running the team selection handler refreshes the displayed data after a
                // successful import.
                Teams_List_SelectedIndexChanged(sender, e);
            }
        }

        void OnExportClick(object sender, EventArgs e)
        {
            int iSelectedTeam;
            if (sender == exportMenuItem2) iSelectedTeam = this.FirstTeamComboBox.SelectedIndex;
            else iSelectedTeam = teamComboBox.SelectedIndex;
            var groupPLTeams = _ListOfTeams[iSelectedTeam];
            try
            {
                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    string strName = groupPLTeams.Names[Nastaveni._CFG_zvolenyJazyk];
                    // The file is named after the team's name in the chosen language, so exporting
                    // the same team again to the same folder overwrites the earlier file.
                    File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + strName + "." + Hodnoty._DefaultiniPriponaKitSouboru, groupPLTeams.arr03_Settings1);
                    MessageBox.Show("Kits settings of '" + strName + "' succesfully exported");
                }
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        bool KitsSettings_Import(int iSelectedTeam)
        {
            TeamPES pom = _ListOfTeams[iSelectedTeam];
            try
            {
                importFileDialog.Filter = this.edition.ToString() + " kit settings file|*." + Hodnoty._DefaultiniPriponaKitSouboru + "|All files (*.*)|*.*";
                importFileDialog.Title = this.edition.ToString() + " kit settings import";
                if (importFileDialog.ShowDialog() == DialogResult.OK)
                {
                    byte[] pom_arr = new byte[310];
                    FileInfo fi = new FileInfo(importFileDialog.FileName);
                    // Only a file of exactly 310 bytes is accepted; any other size is treated as
                    // the wrong edition or platform, or as corrupted, and nothing is changed.
                    if (fi.Length == pom_arr.Length)
                    {
                        pom_arr = File.ReadAllBytes(importFileDialog.FileName);
                        // The first 4 bytes of the team's existing settings are kept; only bytes
                        // from offset 4 onward come from the file, so a 310-byte file replaces 306
                        // bytes.
                        Buffer.BlockCopy(pom_arr, 4, pom.arr03_Settings1, 4, pom_arr.Length - 4);
                        pom.pouzitBajty = true;
                        // The record is rebuilt from the updated arrays so the kit slot and
                        // supporter colours are read from the imported bytes.
                        TeamRecord pom2 = new TeamRecord(pom.arr01_Main, pom.arr02_Squad, pom.arr03_Settings1, pom.arr04_Settings2, pom.arr05_Chants);
                        if (IsTeldarix()) MessageBox.Show("Zkontrolovat!!!");
                        // All three kit entries take the same slot id from the imported staff
                        // data.
                        pom.Kits.PlayerHome.SlotId = pom.Kits.PlayerAway.SlotId = pom.Kits.KeeperHomeAndAway.SlotId = pom2.Staff.KitSlot;
                        pom.fanousciBarvy = pom2.Roster.ColorsOfSupporters;
                        return true;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("This is not " + this.edition.ToString() + " [" + _MOD_PLATFORMA + "] kit settings file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Also reached when the dialog is cancelled, so no success message or refresh
                // follows.
                return false;
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
