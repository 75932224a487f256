using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SquadEditor
{

    internal partial class MainForm
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTeamComboChanged(object sourceList, object teamCombo, long playerId, EventArgs e)
		{
			ComboBox combo = (ComboBox)teamCombo;
			TeamRecord team = this.Teams[combo.SelectedIndex];

			this.StatusBox.Text = combo.SelectedIndex.ToString();
			if (!team.IsLoaded)
			{
				return;
			}

			int teamIndex = combo.SelectedIndex;
			bool fixedSquad = (teamIndex < ButtonWidth || teamIndex > PanelWidth && teamIndex < this.ClubTeamEnd) && teamIndex != PanelWidth + 2;
			if (fixedSquad)
			{
				if (this.CountTeamPlayers(teamIndex) <= MaxAge)
				{
					MessageBox.Show("Player(s) can't be removed from National or Special team [only replaced] or count of player is too small.");
					return;
				}
				RemovePlayerFromTeam(team, sourceList, playerId, teamIndex, MinAge, 11);
			}
			else
			{
				RemovePlayerFromTeam(team, sourceList, playerId, teamIndex, 32, 0);
			}

			this.RefreshFilter(this.FirstFilterCombo, e);
			this.RefreshFilter(this.FmTeamFilter, e);
			if (this.CategoryComboBox.Text == "Free Agents" || this.CategoryComboBox.Text == "Free Players (with national)")
			{
				this.RebuildPlayerList(this.CategoryComboBox, e);
			}
			for (int i = 0; i < Players.Count; i++)
			{
				if (Players[i].Id == playerId)
				{
					Players[i].TeamNames = Players[i].TeamNames.Replace(combo.Text + " + ", "");
					Players[i].TeamNames = Players[i].TeamNames.Replace(" + " + combo.Text, "");
					Players[i].TeamNames = Players[i].TeamNames.Replace(combo.Text, "");
					break;
				}
			}
		}

		// Takes the player out of the roster; a starting slot is refilled from the reserves.
		private void RemovePlayerFromTeam(TeamRecord team, object sourceList, long playerId, int teamIndex, int rosterLength, int lowestRefillSlot)
		{
			bool replaced = false;
			for (int slot = 0; slot < rosterLength; slot++)
			{
				if (team.PlayerIds[slot] != playerId)
				{
					continue;
				}

				bool fromListView = slot < 11 && (sourceList == this.BenchList || sourceList == this.ClubList);
				ListView positionList = sourceList == this.ClubList ? this.ClubPositionList : this.BenchPositionList;
				ListView playerList = sourceList == this.ClubList ? this.ClubList : this.BenchList;

				if (fromListView && SwapInByLabel(team, slot, positionList, playerList, teamIndex))
				{
					replaced = true;
				}
				if (replaced)
				{
					continue;
				}

				if (fromListView && SwapInByRole(team, slot, positionList, playerList, teamIndex, rosterLength))
				{
					replaced = true;
				}
				if (replaced)
				{
					continue;
				}

				if (slot < 11)
				{
					for (int last = 31; last >= lowestRefillSlot; last--)
					{
						if (team.PlayerIds[last] != 0L)
						{
							team.PlayerIds[slot] = team.PlayerIds[last];
							team.ShirtNumbers[slot] = team.ShirtNumbers[last];
							team.PlayerIds[last] = 0L;
							team.ShirtNumbers[last] = 0;
							break;
						}
					}
				}
				else
				{
					RemoveRosterSlot(team, slot, rosterLength);
				}
			}
		}

		// Looks for a reserve whose position label starts with the label of the starting slot.
		private bool SwapInByLabel(TeamRecord team, int slot, ListView positionList, ListView playerList, int teamIndex)
		{
			for (int row = 11; row < positionList.Items.Count; row++)
			{
				if (playerList.Items[row].Text != "..." && positionList.Items[row].Text.StartsWith(positionList.Items[slot].Text))
				{
					MoveIntoSlot(team, row, slot, playerList, teamIndex, 32);
					return true;
				}
			}
			return false;
		}

		// Looks for a reserve who is able to play the position of the starting slot.
		private bool SwapInByRole(TeamRecord team, int slot, ListView positionList, ListView playerList, int teamIndex, int rosterLength)
		{
			string position = positionList.Items[slot].Text;
			for (int row = 11; row < positionList.Items.Count; row++)
			{
				if (playerList.Items[row].Text != "..." && CanFillPosition(position, playerList.Items[row]))
				{
					MoveIntoSlot(team, row, slot, playerList, teamIndex, rosterLength);
					return true;
				}
			}
			return false;
		}

		private void MoveIntoSlot(TeamRecord team, int row, int slot, ListView playerList, int teamIndex, int rosterLength)
		{
			this.SwapListRows(row, slot, playerList);
			this.ApplyListOrder(teamIndex, playerList);
			RemoveRosterSlot(team, row, rosterLength);
		}

		private bool CanFillPosition(string position, ListViewItem row)
		{
			int index;
			switch (position)
			{
				case "GK":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanGK;
				case "SW":
				case "CB":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanCB || Players[index].CanSW;
				case "SB":
				case "WB":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanSB || Players[index].CanWB;
				case "SM":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanWB || Players[index].CanSM || Players[index].CanWF;
				case "WF":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanSM || Players[index].CanWF;
				case "DM":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanCM || Players[index].CanDM;
				case "CM":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanCM || Players[index].CanAM || Players[index].CanDM;
				case "AM":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanAM || Players[index].CanSS || Players[index].CanCM;
				case "SS":
				case "CF":
					index = Convert.ToInt32(row.SubItems[4].Text);
					return Players[index].CanSS || Players[index].CanWF || Players[index].CanCF;
				default:
					return false;
			}
		}

		// Clears a roster slot and closes the gap behind it.
		private static void RemoveRosterSlot(TeamRecord team, int index, int rosterLength)
		{
			team.PlayerIds[index] = 0L;
			team.ShirtNumbers[index] = 0;
			for (int k = index; k < rosterLength - 1; k++)
			{
				team.PlayerIds[k] = team.PlayerIds[k + 1];
				team.ShirtNumbers[k] = team.ShirtNumbers[k + 1];
			}
			if (index < rosterLength - 1)
			{
				team.PlayerIds[rosterLength - 1] = 0L;
				team.ShirtNumbers[rosterLength - 1] = 0;
			}
		}

	}
}
