namespace editor
{
    using editor.Controls;
    using editor.Forms;
    using editor.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainWindow : MyIcconedForm, Contracts.IHelpLinkProvider
    {
        private string RemoveLinkedNationalPlayers(TeamPES team)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            ObsoleteStub();
            for (int i = 0; i < team.seznamHracuArray2.Length; i++)
            {
                if (team.seznamHracuArray2[i] != 0)
                {
                    for (int num2 = 0; num2 < _ListOfPlayers.Count; num2++)
                    {
                        if (_ListOfPlayers[num2].Id == team.seznamHracuArray2[i])
                        {
                            if (_ListOfPlayers[num2].nalinkovanyNarodak)
                            {
                                team.seznamHracuArray2[i] = 0;
                                builder.AppendLine(_ListOfPlayers[num2].PlayerName);
                            }
                            break;
                        }
                    }
                }
            }
            return builder.ToString();
        }

        private void CompactPlayerSlots(TeamPES a)
        {
            int num = 0;
            for (int i = 0; i < a.seznamHracuArray2.Length; i++)
            {
                if (a.seznamHracuArray2[i] == 0L)
                {
                    num++;
                }
            }
            for (int j = 0; j < num; j++)
            {
                for (int k = 0; k < (a.seznamHracuArray2.Length - 1); k++)
                {
                    if (a.seznamHracuArray2[k] == 0L)
                    {
                        long num4 = a.seznamHracuArray2[k + 1];
                        long num5 = a.seznamHracuArray2[k];
                        a.seznamHracuArray2[k + 1] = num5;
                        a.seznamHracuArray2[k] = num4;
                    }
                }
            }
        }

        private bool ImportTeamFromOf2(int first, int second, editor.Data.TeamOf2ImportType subPart)
        {
            this.textBox_InfoLabelVMenu.Text = "";
            TeamPES item = _ListOfTeams[first];
            TeamPES pes2 = _ListOfTeamsOF2[second];
            int inGameID = item.InGameID;
            string sudDoublikace = item.Names[Nastaveni._CFG_zvolenyJazyk];
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if ((((subPart == editor.Data.TeamOf2ImportType.Vse) || (subPart == editor.Data.TeamOf2ImportType.VseBezBajtu)) || (subPart == editor.Data.TeamOf2ImportType.JenHraci)))
            {
                string s = string.Empty;
                if (!ValidateAndImportPlayers(item, pes2, out s))
                {
                    MessageBox.Show(string.Format("Players were not imported!'", new object[0]), "Not imported ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                builder.Append(s);
            }
            if (((subPart == editor.Data.TeamOf2ImportType.Vse) || (subPart == editor.Data.TeamOf2ImportType.VseBezBajtu)) || (subPart == editor.Data.TeamOf2ImportType.JenFormace))
            {
                this.CopyTeamSettings(item, pes2);
            }
            if ((subPart == editor.Data.TeamOf2ImportType.Vse) || (subPart == editor.Data.TeamOf2ImportType.JenBajty))
            {
                this.CopyTeamBytes(item, pes2);
            }
            item.InGameID = inGameID;
            this.ReloadTeams(null, EventArgs.Empty);
            ObsoleteStub();
            this.RefreshTeamLists(editor.Data.RefreshTeamType.VseVcetneHlavnihoListu);
            MessageBox.Show(string.Format("'{0}' successfully imported over '{1}'", pes2.Names[Nastaveni._CFG_zvolenyJazyk], sudDoublikace), "Team imported ...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        private void ImportTeam_Click(object sender, EventArgs e)
        {
            if (this.importTypeMenu.Text == "Players, formations, slots, kits etc.")
            {
                this.ImportTeamFromOf2(this.teamComboBox.SelectedIndex, this.flagSizeComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.Vse);
            }
            else if (this.importTypeMenu.Text == "Players and formations")
            {
                this.ImportTeamFromOf2(this.teamComboBox.SelectedIndex, this.flagSizeComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.VseBezBajtu);
            }
            else if (this.importTypeMenu.Text == "Players only")
            {
                this.ImportTeamFromOf2(this.teamComboBox.SelectedIndex, this.flagSizeComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenHraci);
            }
            else if (this.importTypeMenu.Text == "Formations only")
            {
                this.ImportTeamFromOf2(this.teamComboBox.SelectedIndex, this.flagSizeComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenFormace);
            }
            else if (this.importTypeMenu.Text == "Bytes only ( kits )")
            {
                this.ImportTeamFromOf2(this.teamComboBox.SelectedIndex, this.flagSizeComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenBajty);
            }
            this.TeamComboBox_SelectedIndexChanged(this.teamComboBox, e);
        }

        private void FindDuplicatedPlayers(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            char ch = this.comboBox_Setting_CSVoddelovac.Text[0];
            builder.AppendLine("DUPLICATED PLAYERS:");
            builder.AppendLine();
            builder.AppendLine("Id" + ch + "Name" + ch + "=->" + ch + "Id" + ch + "Name");
            int num = 0;
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                _ListOfPlayers[i].duplikatni = false;
                for (int j = 0; j < _ListOfPlayers.Count; j++)
                {
                    if (_ListOfPlayers[i].AttackAwareness == _ListOfPlayers[j].AttackAwareness
                        && _ListOfPlayers[i].DefenceAwareness == _ListOfPlayers[j].DefenceAwareness
                        && _ListOfPlayers[i].ExplosivePower == _ListOfPlayers[j].ExplosivePower
                        && _ListOfPlayers[i].Attack == _ListOfPlayers[j].Attack
                        && _ListOfPlayers[i].BodyBalance == _ListOfPlayers[j].BodyBalance
                        && _ListOfPlayers[i].Condition == _ListOfPlayers[j].Condition
                        && _ListOfPlayers[i].Defence == _ListOfPlayers[j].Defence
                        && _ListOfPlayers[i].DribbleAccuracy == _ListOfPlayers[j].DribbleAccuracy
                        && _ListOfPlayers[i].DribbleSpeed == _ListOfPlayers[j].DribbleSpeed
                        && _ListOfPlayers[i].PlaceKicking == _ListOfPlayers[j].PlaceKicking
                        && _ListOfPlayers[i].Jump == _ListOfPlayers[j].Jump
                        && _ListOfPlayers[i].LongPassAccuracy == _ListOfPlayers[j].LongPassAccuracy
                        && _ListOfPlayers[i].LongPassSpeed == _ListOfPlayers[j].LongPassSpeed
                        && _ListOfPlayers[i].Tenacity == _ListOfPlayers[j].Tenacity
                        && _ListOfPlayers[i].Responsiveness == _ListOfPlayers[j].Responsiveness
                        && _ListOfPlayers[i].ShortPassAccuracy == _ListOfPlayers[j].ShortPassAccuracy
                        && _ListOfPlayers[i].ShortPassSpeed == _ListOfPlayers[j].ShortPassSpeed
                        && _ListOfPlayers[i].ShotAccuracy == _ListOfPlayers[j].ShotAccuracy
                        && _ListOfPlayers[i].KickingPower == _ListOfPlayers[j].KickingPower
                        && _ListOfPlayers[i].Stamina == _ListOfPlayers[j].Stamina
                        && _ListOfPlayers[i].Swerve == _ListOfPlayers[j].Swerve
                        && _ListOfPlayers[i].Teamwork == _ListOfPlayers[j].Teamwork
                        && _ListOfPlayers[i].BallControl == _ListOfPlayers[j].BallControl
                        && _ListOfPlayers[i].TopSpeed == _ListOfPlayers[j].TopSpeed
                        && _ListOfPlayers[i].CF == _ListOfPlayers[j].CF
                        && _ListOfPlayers[i].SS == _ListOfPlayers[j].SS
                        && _ListOfPlayers[i].LWF == _ListOfPlayers[j].LWF
                        && _ListOfPlayers[i].RWF == _ListOfPlayers[j].RWF
                        && _ListOfPlayers[i].AM == _ListOfPlayers[j].AM
                        && _ListOfPlayers[i].CMF == _ListOfPlayers[j].CMF
                        && _ListOfPlayers[i].DMF == _ListOfPlayers[j].DMF
                        && _ListOfPlayers[i].LMF == _ListOfPlayers[j].LMF
                        && _ListOfPlayers[i].RMF == _ListOfPlayers[j].RMF
                        && _ListOfPlayers[i].LB == _ListOfPlayers[j].LB
                        && _ListOfPlayers[i].RB == _ListOfPlayers[j].RB
                        && _ListOfPlayers[i].CB == _ListOfPlayers[j].CB
                        && _ListOfPlayers[i].SWP == _ListOfPlayers[j].SWP
                        && _ListOfPlayers[i].GK == _ListOfPlayers[j].GK
                        && _ListOfPlayers[i].RegisteredPosition == _ListOfPlayers[j].RegisteredPosition
                        && _ListOfPlayers[i].Id != _ListOfPlayers[j].Id
                        && !_ListOfPlayers[i].PlayerName.ToLower().StartsWith("player")
                        && _ListOfPlayers[i].PlayerName != "")
                    {
                        _ListOfPlayers[i].duplikatni = true;
                        builder.AppendLine(_ListOfPlayers[i].Id.ToString() + ch + _ListOfPlayers[i].PlayerName + ch + "=->" + ch + _ListOfPlayers[j].Id + ch + _ListOfPlayers[j].PlayerName);
                        num++;
                        break;
                    }
                }
            }
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            if (num > 0)
            {
                zapisSoubor(
                    Application.StartupPath + @"\output\DuplicatedPlayers." + this.extensionComboBox.Text,
                    builder.ToString());
                this.textBox_InfoLabelVMenu.Text = num.ToString() + " possible duplicates";
            }
            else
            {
                this.textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
            }
        }

        private void RangeStart_ValueChanged(object sender, EventArgs e)
        {
            if (this.maxRatingUpDown2.Value >= this.maxTeamNumeric.Value)
            {
                this.maxRatingUpDown2.Value = this.maxTeamNumeric.Value;
            }
            this.flagTypeCodeTextBox.Text = _ListOfTeams[(int)this.maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk];
        }

        private void RangeEnd_ValueChanged(object sender, EventArgs e)
        {
            if (this.maxTeamNumeric.Value <= this.maxRatingUpDown2.Value)
            {
                this.maxTeamNumeric.Value = this.maxRatingUpDown2.Value;
            }
            this.flagTypeNameTextBox.Text = _ListOfTeams[(int)this.maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk];
        }

        private void UnusedHandler(object sender, EventArgs e)
        {
        }

        private void ToggleSkipNamesFilter(object sender, EventArgs e)
        {
            this.flagTypeSizeTextBox.Enabled = this.flagTypeSizeCheckBox.Checked;
            if (this.flagTypeSizeCheckBox.Checked)
            {
                this.flagTypeSizeCheckBox.Text = "Deactivate skip names filter";
            }
            else
            {
                this.flagTypeSizeCheckBox.Text = "Activate skip names filter";
            }
        }

        private void CheckAllOptions(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in this.generalOptionsGroup.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = true;
                }
            }
        }

        private void InvertOptions(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in this.generalOptionsGroup.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = !((CheckBox)control).Checked;
                }
            }
        }

        private void UncheckAllOptions(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in this.generalOptionsGroup.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
        }

        private void LogoButton_MouseEnter(object sender, EventArgs e)
        {
            if (((PESLogoButton)sender).LogoIndex < _ListOfEmblems.Count)
            {
                this.logoPanel.BackgroundImage = _ListOfEmblems[((PESLogoButton)sender).LogoIndex].Bitmap;
            }
        }

        private void LogoButton_MouseLeave(object sender, EventArgs e)
        {
            this.logoPanel.BackgroundImage = null;
        }

        private void LogoButton_Click(object sender, EventArgs e)
        {
            using (LogoImport import = new LogoImport(((PESLogoButton)sender).LogoIndex))
            {
                import.ShowDialog(this);
                this.RefreshLogoButtons();
            }
        }

        private void RefreshLogoButtons()
        {
            for (int num = 0; num < _ListOfEmblems.Count; num++)
            {
                foreach (System.Windows.Forms.Control control in this.logoGroup.Controls)
                {
                    if ((control is PESLogoButton) && (((PESLogoButton)control).LogoIndex == num))
                    {
                        ((PESLogoButton)control).BackgroundImage = _ListOfEmblems[num].Bitmap;
                        break;
                    }
                }
            }
        }

        private void ResetTeamCommentaries(object sender, EventArgs e)
        {
            string text = "";
            System.Windows.Forms.ListView view;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                view = this.LeftSquadView;
                text = this.teamComboBox.Text;
            }
            else
            {
                view = this.RightSquadView;
                text = this.RightTeamComboBox.Text;
            }

            try
            {
                foreach (ListViewItem item in view.Items)
                {
                    if (item.Text != "...")
                    {
                        PlayerPES player = _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)];
                        player.ResetCommnetary = true;
                        player.CommentaryIndex = 0;
                    }
                }
                MessageBox.Show("Commentary succesfully removed for all players from '" + text + "'.", "Done",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                editor.Data.LOG.Exception(exception, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void RecordMacro_CheckedChanged(object sender, EventArgs e)
        {
            if (this.backupCheckBox.Checked)
            {
                this.xmlRecorder = new System.Xml.XmlTextWriter(Application.StartupPath + @"\output\XmlTweakRecord_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmssffff") + ".xml", System.Text.Encoding.Unicode);
                this.xmlRecorder.Formatting = System.Xml.Formatting.Indented;
                this.xmlRecorder.WriteStartDocument();
                this.xmlRecorder.WriteStartElement("global_tweak");
                this.backupCheckBox.BackColor = Color.Red;
                this.backupCheckBox.ForeColor = Color.White;
                this.backupCheckBox.Text = "Recording ...";
            }
            else
            {
                this.xmlRecorder.WriteEndElement();
                this.xmlRecorder.WriteEndDocument();
                string str = ((System.IO.FileStream)this.xmlRecorder.BaseStream).Name;
                this.xmlRecorder.Flush();
                this.xmlRecorder.Close();
                this.backupCheckBox.BackColor = SystemColors.Control;
                this.backupCheckBox.ForeColor = SystemColors.ControlText;
                this.backupCheckBox.Text = "Record macro";
                this.textBox_InfoLabelVMenu.Text = string.Format("XML file succesfully saved to: {1}", Environment.NewLine, str.Replace(Application.StartupPath, ""));
                MessageBox.Show(string.Format("XML file succesfully saved to:{0}{0}{1}", Environment.NewLine, str), "Changes recorded ...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void SetTeamShirtStyle(object sender, EventArgs e)
        {
            string text = "";
            bool flag = false;
            System.Windows.Forms.ListView view;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                view = this.LeftSquadView;
                text = this.teamComboBox.Text;
            }
            else
            {
                view = this.RightSquadView;
                text = this.RightTeamComboBox.Text;
            }
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("untucked"))
            {
                flag = true;
            }
            try
            {
                foreach (ListViewItem item in view.Items)
                {
                    if (item.Text != "...")
                    {
                        _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].IsUntuckedShirt = flag;
                    }
                }
                MessageBox.Show("All players from '" + text + "' have '" + ((ToolStripMenuItem)sender).Text + "' shirt now.", "Done",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                editor.Data.LOG.Exception(exception, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void SetTeamKitStyle(object sender, EventArgs e)
        {
            string text = "";
            bool isTightKit = true;
            System.Windows.Forms.ListView view;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                view = this.LeftSquadView;
                text = this.teamComboBox.Text;
            }
            else
            {
                view = this.RightSquadView;
                text = this.RightTeamComboBox.Text;
            }
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("baggy"))
            {
                isTightKit = false;
            }
            try
            {
                foreach (ListViewItem item in view.Items)
                {
                    if (item.Text != "...")
                    {
                        _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].IsTightKit = isTightKit;
                    }
                }
                MessageBox.Show("All players from '" + text + "' have '" + ((ToolStripMenuItem)sender).Text + "' kit now.", "Done",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                editor.Data.LOG.Exception(exception, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AssignCommentaries(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            nahravani nahravani = new nahravani(this);
            nahravani.Owner = this;
            nahravani.progressBar.Visible = true;
            nahravani.progressBar.Minimum = 0;
            nahravani.progressBar.Maximum = _ListOfPlayers.Count;
            nahravani.progressBar.Value = 0;
            nahravani.labelLoadInfo.Text = "  Looking for errors ...";
            nahravani.Show();
            Application.DoEvents();

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine("Check commentaries:\r\n");
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                nahravani.progressBar.Value += 1;
                Application.DoEvents();

                if (_ListOfPlayers[i].IsCommentaryCrazy())
                {
                    builder.AppendLine(string.Format("{0}/{3} ({1}) - assigned commentary: {2}", _ListOfPlayers[i].PlayerName, _ListOfPlayers[i].klubKlub, _ListOfCommentaries[_ListOfPlayers[i].CommentaryIndex].jmeno, _ListOfPlayers[i].ShirtName));
                }
            }

            nahravani.progressBar.Minimum = 0;
            nahravani.progressBar.Maximum = _ListOfPlayers.Count;
            nahravani.progressBar.Value = 0;
            nahravani.labelLoadInfo.Text = " Assigning commentaries ...";
            nahravani.Refresh();
            builder.AppendLine("\r\nNow assigned:\r\n");
            for (int j = 0; j < _ListOfPlayers.Count; j++)
            {
                nahravani.progressBar.Value += 1;
                Application.DoEvents();

                if (_ListOfPlayers[j].CommentaryIndex == 0)
                {
                    int num3 = _ListOfPlayers[j].SearchCommentary();
                    if (num3 > 0)
                    {
                        _ListOfPlayers[j].CommentaryIndex = num3;
                        builder.AppendLine(string.Format("{0}/{3} ({1}) - assigned commentary: {2}", _ListOfPlayers[j].PlayerName, _ListOfPlayers[j].klubKlub, _ListOfCommentaries[_ListOfPlayers[j].CommentaryIndex].jmeno, _ListOfPlayers[j].ShirtName));
                    }
                }
            }

            this.Enabled = true;
            nahravani.Close();
            this.Cursor = Cursors.Default;
            if (builder.ToString() == ("Check commentaries:\r\n" + Environment.NewLine + Environment.NewLine + "Now assigned:" + Environment.NewLine + Environment.NewLine))
            {
                MessageBox.Show("Nothing assigned and no errors found.", "No error", MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
            }
            else
            {
                zapisSoubor(Application.StartupPath + @"\output\callname_changes." + this.extensionComboBox.Text, builder.ToString());
            }
        }

        private void RemoveFirstNames(object sender, EventArgs e)
        {
            for (int num = 0; num < _ListOfPlayers.Count; num++)
            {
                string str = "";
                string[] strArray = _ListOfPlayers[num].PlayerName.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (strArray.Length > 1)
                {
                    for (int i = 1; i < strArray.Length; i++)
                    {
                        str = str + strArray[i] + " ";
                    }
                    _ListOfPlayers[num].PlayerName = str.TrimEnd(new char[0]);
                }
            }
            this.RefreshPlayerList(this.PlayerListView, e);
            this.TeamComboBox_SelectedIndexChanged(this.RightTeamComboBox, e);
            this.TeamComboBox_SelectedIndexChanged(this.teamComboBox, e);
        }

        private void ExportPlayerDifferences(object sender, EventArgs e)
        {
            string text = this.comboBox_Setting_CSVoddelovac.Text;
            string str2 = "ID" + text + "Name" + text + "OF2\r\n-------------------------\r\n";
            if (_ListOfPlayersOF2.Count <= _ListOfPlayers.Count)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                    PlayerPES pes = _ListOfPlayers[i];
                    PlayerPES pes2 = this.NajdiHraceProSrovnani(pes);
                    if ((pes.Id > 0L) && (pes.CompareWith(pes2).Count > 0))
                    {
                        if (string.IsNullOrEmpty(pes.PlayerName))
                        {
                            builder.AppendLine(string.Format("{0}{1}{2}{1}{3}", pes.Id, text, "<unnamed>", pes2.PlayerName));
                        }
                        else
                        {
                            builder.AppendLine(string.Format("{0}{1}{2}{1}{3}", pes.Id, text, pes.PlayerName, pes2.PlayerName));
                        }
                    }
                }
                zapisSoubor(string.Format(@"{0}\output\PlayerDifferences.{1}", Application.StartupPath, this.extensionComboBox.Text), str2 + builder.ToString());
            }
            else
            {
                MessageBox.Show("Nothing to compare or OF2 was not loaded.", "Nothing to compare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                zapisSoubor(string.Format(@"{0}\output\PlayerDifferences.{1}", Application.StartupPath, this.extensionComboBox.Text), str2);
            }
        }

        private void CompareAgainstOf2_CheckedChanged(object sender, EventArgs e)
        {
            Nastaveni._CFG_ZapleSrovnaniProtiOF2 = this.comparisonTypeComboBox.Enabled = this.logoOptionsCheckBox.Checked;
        }

        private void ComparisonType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comparisonTypeComboBox.Text == "Positin in OF")
            {
                Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PositionInOF;
            }
            else if (this.comparisonTypeComboBox.Text == "Player's ID")
            {
                Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PlayersID;
            }
            else
            {
                Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PlayersName;
            }
        }

        private void RemoveAllCommentaries(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to remove all commentaries?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (PlayerPES pes in _ListOfPlayers)
                {
                    pes.CommentaryRemove();
                }
                MessageBox.Show("All commentaries were removed", "Commenatries removed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RestoreEmblemsFromOf2(object sender, EventArgs e)
        {
            _ListOfEmblems.Clear();
            foreach (editor.Data.Grafika.Emblem emblem in _ListOfEmblemsOF2)
            {
                editor.Data.Grafika.Emblem item = new editor.Data.Grafika.Emblem();
                emblem.CopyTo(item);
                _ListOfEmblems.Add(item);
            }
            this.RefreshLogoButtons();
            this.logoOptionsBrowseButton.Enabled = false;
        }

        private void TeamType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_Teams_Type.SelectedIndex < 0 || this.TeamListView.FocusedItem == null) return;
            _ListOfTeams[this.TeamListView.FocusedItem.Index].TeamType = (editor.Data.TeamType)Enum.Parse(typeof(editor.Data.TeamType), comboBox_Teams_Type.Text, true);
        }

        private void FocusContract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.contractMaskedTextBox.Focus();
            }
        }

        private void RemoveTeamPlayers(object sender, EventArgs e)
        {
            int index = -1;
            editor.Data.RefreshTeamType tType = editor.Data.RefreshTeamType.Tym1;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                index = this.teamComboBox.SelectedIndex;
                tType = editor.Data.RefreshTeamType.Tym2;
            }
            else
            {
                index = this.RightTeamComboBox.SelectedIndex;
            }
            if ((index >= 0) && (index < _ListOfTeams.Count))
            {
                if (this.ClearTeamPlayers(_ListOfTeams[index]))
                {
                    this.RefreshTeamLists(tType);
                    MessageBox.Show("All players were removed ...", "Players removed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ObsoleteStub();
                }
                else
                {
                    MessageBox.Show("Not allowed to remove players!", "Players not removed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private bool ClearTeamPlayers(TeamPES team)
        {
            if (team.TeamType != editor.Data.TeamType.MlHide)
            {
                ObsoleteStub();
                for (int i = 0; i < team.seznamHracuArray2.Length; i++)
                {
                    team.seznamHracuArray2[i] = 0;
                }
                ObsoleteStub();
                return true;
            }
            return false;
        }

        private int CountAndFillEmptySlots(TeamPES tym, bool pouzeZleva)
        {
            int length = tym.seznamHracuArray2.Length;
            switch (tym.TeamType)
            {
                case editor.Data.TeamType.National:
                    length = _TYM_narodak_pocetHracu;
                    break;

                case editor.Data.TeamType.Classic:
                    length = _TYM_narodak_pocetHracu;
                    break;
            }
            int num2 = 0;
            for (int i = 0; i < length; i++)
            {
                if (tym.seznamHracuArray2[i] == 0L)
                {
                    num2++;
                }
            }
            return this.FillEmptyTeamSlots(tym, num2, pouzeZleva);
        }
    }
}
