/*
 * Keeps the position check boxes in step with the position box, and fills the player list view
 * from Configuration.Appearance.DAPNeZHwZx using three filters: a name substring, a club prefix
 * and a nationality substring. CountMatchingPlayers sizes the item array and RefreshPlayerList
 * fills it, so both must apply exactly the same tests in the same branches. The placeholder texts
 * " All players ...", "All clubs" and "All nationalities" act as "no filter" markers throughout.
 * LoadFilters fills the combo boxes and restores earlier choices from Configuration.Appearance,
 * and the name box handlers reset the name filter or start a search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using CxyXqBfEmhKAw5JRAW8;

namespace App.Forms
{
	internal partial class PlayerEditorForm : Form
	{
		
		/// <summary>
		/// Each known position code sets its matching check box to checked; no box is ever
		/// unchecked here, and an unknown code checks none. RefreshPlayerRatings then runs with the
		/// position box as sender, whatever the text was.
		/// </summary>
		private void OnPositionBoxChanged(object sender, EventArgs e)
		{
			if (this.positionBox.Text == "GK")
			{
				this.Goalkeeper.Checked = true;
			}
			if (this.positionBox.Text == "SWP")
			{
				this.Sweeper.Checked = true;
			}
			if (this.positionBox.Text == "CB")
			{
				this.CentreBack.Checked = true;
			}
			if (this.positionBox.Text == "SB")
			{
				this.SideBack.Checked = true;
			}
			if (this.positionBox.Text == "WB")
			{
				this.WingBack.Checked = true;
			}
			if (this.positionBox.Text == "DMF")
			{
				this.DefensiveMidfielder.Checked = true;
			}
			if (this.positionBox.Text == "CMF")
			{
				this.CentralMidfielder.Checked = true;
			}
			if (this.positionBox.Text == "SMF")
			{
				this.SideMidfielder.Checked = true;
			}
			if (this.positionBox.Text == "AMF")
			{
				this.AttackingMidfielder.Checked = true;
			}
			if (this.positionBox.Text == "WF")
			{
				this.WingForward.Checked = true;
			}
			if (this.positionBox.Text == "SS")
			{
				this.SecondStriker.Checked = true;
			}
			if (this.positionBox.Text == "CF")
			{
				this.CentreForward.Checked = true;
			}
			this.RefreshPlayerRatings(this.positionBox, e);
		}

		
		/// <summary>
		/// Runs for any sender but only acts on check boxes. When the box's caption equals the
		/// position box text, it is forced back to checked, so the current position's box cannot be
		/// left cleared by whatever event this is bound to.
		/// </summary>
		private void CheckMatchingPosition(object sender, EventArgs e)
		{
			if (!(sender is CheckBox))
			{
				return;
			}
			CheckBox box = (CheckBox)sender;
			if (this.positionBox.Text == box.Text)
			{
				box.Checked = true;
			}
		}

		
		/// <summary>
		/// Counts the players that RefreshPlayerList will list, so the item array can be sized in
		/// advance. For example, if 12 of 500 players pass the filters, the array gets 12 slots. If
		/// the two methods ever disagree and RefreshPlayerList finds more matches, writing
		/// items[index] throws IndexOutOfRangeException.
		/// </summary>
		private int CountMatchingPlayers()
		{
			int count = 0;
			// The placeholder includes its leading space. It must match the text set in
			// RefreshPlayerList and OnNameBoxMouseDown exactly, or every search would take the
			// name-filter branch.
			if (this.nameBox.Text == " All players ...")
			{
				if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text == "All nationalities")
				{
					count = Configuration.Appearance.DAPNeZHwZx.Count;
				}
				else if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text != "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						// The nationality test is a case-sensitive substring match on LUGh0PPc3,
						// not an equality test.
						if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text))
						{
							count++;
						}
					}
				}
				else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text == "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						// The club test is a prefix match on sx. For example, a club entry "Real"
						// also counts players whose sx starts with "Real" followed by further
						// text.
						if (Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							count++;
						}
					}
				}
				else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text != "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text) && Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							count++;
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
				{
					// Both sides are lowercased and then passed through TSprgABDb before the
					// substring test. The typed name is also trimmed, so " Ro " is searched as
					// "ro".
					if (Configuration.Appearance.TSprgABDb(Configuration.Appearance.DAPNeZHwZx[i].hIa1LeFcF.ToLower()).Contains(Configuration.Appearance.TSprgABDb(this.nameBox.Text.Trim().ToLower())))
					{
						if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text == "All nationalities")
						{
							count++;
						}
						else if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text != "All nationalities")
						{
							if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text))
							{
								count++;
							}
						}
						else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text == "All nationalities")
						{
							if (Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
							{
								count++;
							}
						}
						else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text != "All nationalities" && Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text) && Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							count++;
						}
					}
				}
			}
			return count;
		}

		
		/// <summary>
		/// Empty boxes are first replaced with the placeholders, so the comparisons below take the
		/// unfiltered branches. The result is then built as an array and added to the list view in
		/// one call.
		/// </summary>
		private void RefreshPlayerList(object sender, EventArgs e)	{
			int index = 0;
			if (this.nameBox.Text == "")
			{
				this.nameBox.Text = " All players ...";
			}
			if (this.clubBox.Text == "")
			{
				this.clubBox.Text = "All clubs";
			}
			if (this.nationalityBox.Text == "")
			{
				this.nationalityBox.Text = "All nationalities";
			}
			// The form is disabled before the loops because each iteration calls
			// Application.DoEvents. Without this, the user could edit the filters or search again
			// while the array is still being filled.
			base.Cursor = Cursors.WaitCursor;
			base.Enabled = false;
			this.searchButton.Enabled = false;
			this.resultsPanel.BackColor = Color.Empty;
			LoadingDialog loading = new LoadingDialog();
			loading.Owner = this;
			loading.Show();
			// Pumps messages once so the loading dialog appears before the long loops start.
			Application.DoEvents();
			loading.em.Text = "     Loading players ...";
			loading.Refresh();
			// BeginUpdate holds back repainting until EndUpdate runs after AddRange.
			this.PlayerList.Items.Clear();
			this.PlayerList.BeginUpdate();
			// The array length comes from CountMatchingPlayers, which reads the same box texts.
			// The form is disabled, so those texts cannot change between the count and the fill.
			ListViewItem[] items = new ListViewItem[this.CountMatchingPlayers()];
			if (this.nameBox.Text == " All players ...")
			{
				if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text == "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						Application.DoEvents();
						items[index] = new ListViewItem();
						Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
						items[index].Text = player.hIa1LeFcF;
						// The second column stores the player's position i in DAPNeZHwZx as text,
						// so a row can be traced back to its entry even when the list is filtered.
						items[index].SubItems.Add(i.ToString());
						items[index].SubItems.Add(player.LUGh0PPc3);
						items[index].SubItems.Add(player.sx);
						items[index].SubItems.Add(player.hbSEENCPA);
						index++;
					}
				}
				else if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text != "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						Application.DoEvents();
						if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text))
						{
							items[index] = new ListViewItem();
							Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
							items[index].Text = player.hIa1LeFcF;
							items[index].SubItems.Add(i.ToString());
							items[index].SubItems.Add(player.LUGh0PPc3);
							items[index].SubItems.Add(player.sx);
							items[index].SubItems.Add(player.hbSEENCPA);
							index++;
						}
					}
				}
				else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text == "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						Application.DoEvents();
						if (Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							items[index] = new ListViewItem();
							Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
							items[index].Text = player.hIa1LeFcF;
							items[index].SubItems.Add(i.ToString());
							items[index].SubItems.Add(player.LUGh0PPc3);
							items[index].SubItems.Add(player.sx);
							items[index].SubItems.Add(player.hbSEENCPA);
							index++;
						}
					}
				}
				else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text != "All nationalities")
				{
					for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
					{
						Application.DoEvents();
						if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text) && Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							items[index] = new ListViewItem();
							Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
							items[index].Text = player.hIa1LeFcF;
							items[index].SubItems.Add(i.ToString());
							items[index].SubItems.Add(player.LUGh0PPc3);
							items[index].SubItems.Add(player.sx);
							items[index].SubItems.Add(player.hbSEENCPA);
							index++;
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < Configuration.Appearance.DAPNeZHwZx.Count; i++)
				{
					Application.DoEvents();
					// Same name test as in CountMatchingPlayers. The nested club and nationality
					// branches below mirror that method one for one.
					if (Configuration.Appearance.TSprgABDb(Configuration.Appearance.DAPNeZHwZx[i].hIa1LeFcF.ToLower()).Contains(Configuration.Appearance.TSprgABDb(this.nameBox.Text.Trim().ToLower())))
					{
						if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text == "All nationalities")
						{
							items[index] = new ListViewItem();
							Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
							items[index].Text = player.hIa1LeFcF;
							items[index].SubItems.Add(i.ToString());
							items[index].SubItems.Add(player.LUGh0PPc3);
							items[index].SubItems.Add(player.sx);
							items[index].SubItems.Add(player.hbSEENCPA);
							index++;
						}
						else if (this.clubBox.Text == "All clubs" && this.nationalityBox.Text != "All nationalities")
						{
							if (Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text))
							{
								items[index] = new ListViewItem();
								Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
								items[index].Text = player.hIa1LeFcF;
								items[index].SubItems.Add(i.ToString());
								items[index].SubItems.Add(player.LUGh0PPc3);
								items[index].SubItems.Add(player.sx);
								items[index].SubItems.Add(player.hbSEENCPA);
								index++;
							}
						}
						else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text == "All nationalities")
						{
							if (Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
							{
								items[index] = new ListViewItem();
								Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
								items[index].Text = player.hIa1LeFcF;
								items[index].SubItems.Add(i.ToString());
								items[index].SubItems.Add(player.LUGh0PPc3);
								items[index].SubItems.Add(player.sx);
								items[index].SubItems.Add(player.hbSEENCPA);
								index++;
							}
						}
						else if (this.clubBox.Text != "All clubs" && this.nationalityBox.Text != "All nationalities" && Configuration.Appearance.DAPNeZHwZx[i].LUGh0PPc3.Contains(this.nationalityBox.Text) && Configuration.Appearance.DAPNeZHwZx[i].sx.StartsWith(this.clubBox.Text))
						{
							items[index] = new ListViewItem();
							Configuration.Appearance.Player player = Configuration.Appearance.DAPNeZHwZx[i];
							items[index].Text = player.hIa1LeFcF;
							items[index].SubItems.Add(i.ToString());
							items[index].SubItems.Add(player.LUGh0PPc3);
							items[index].SubItems.Add(player.sx);
							items[index].SubItems.Add(player.hbSEENCPA);
							index++;
						}
					}
				}
			}
			// Every slot must be filled by this point. That holds only while the loops match
			// exactly the players that were counted.
			this.PlayerList.Items.AddRange(items);
			this.PlayerList.EndUpdate();
			this.searchButton.Enabled = true;
			base.Enabled = true;
			loading.Close();
			base.Cursor = Cursors.Default;
			base.Focus();
		}

		
		/// <summary>
		/// Sets the form opacity from CF9K8elBYU, rebuilds both combo boxes with the "all" entry at
		/// index 0 followed by the stored lists, then restores the saved selections.
		/// </summary>
		private void LoadFilters(object sender, EventArgs e)
		{
			base.Opacity = Configuration.Appearance.CF9K8elBYU;
			this.nationalityBox.Items.Clear();
			this.clubBox.Items.Clear();
			this.clubBox.Items.Add("All clubs");
			this.nationalityBox.Items.Add("All nationalities");
			for (int i = 0; i < Configuration.Appearance.r6cKCY63WM.Count; i++)
			{
				this.nationalityBox.Items.Add(Configuration.Appearance.r6cKCY63WM[i]);
			}
			for (int i = 0; i < Configuration.Appearance.tF5KX9Uf8d.Count; i++)
			{
				this.clubBox.Items.Add(Configuration.Appearance.tF5KX9Uf8d[i]);
			}
			this.nationalityBox.SelectedIndex = 0;
			// Checks the radio button in nsfyQLlePs whose caption equals pb. If no caption
			// matches, the radio buttons are left unchanged.
			foreach (Control control in this.nsfyQLlePs.Controls)
			{
				if (control.Text == Configuration.Appearance.pb && control is RadioButton)
				{
					((RadioButton)control).Checked = true;
				}
			}
			// A saved club index at or past the item count, for example after the club list
			// shrank, falls back to index 0, which is "All clubs".
			if (Configuration.Appearance.HqRKG3HoFH < this.clubBox.Items.Count)
			{
				this.clubBox.SelectedIndex = Configuration.Appearance.HqRKG3HoFH;
			}
			else
			{
				this.clubBox.SelectedIndex = 0;
			}
			if (Configuration.Appearance.Ip6K48G7OK < this.nationalityBox.Items.Count)
			{
				this.nationalityBox.SelectedIndex = Configuration.Appearance.Ip6K48G7OK;
			}
			else
			{
				this.nationalityBox.SelectedIndex = 0;
			}
			// The saved name is copied only when it differs from the placeholder, so the name box
			// otherwise keeps its current text.
			if (Configuration.Appearance.pa != " All players ...")
			{
				this.nameBox.Text = Configuration.Appearance.pa;
			}
			// Restores the items stored in Nu0KZOVRi3, when present and non-empty, without running
			// a new search.
			if (Configuration.Appearance.Nu0KZOVRi3 != null && Configuration.Appearance.Nu0KZOVRi3.Length > 0)
			{
				this.PlayerList.Items.AddRange(Configuration.Appearance.Nu0KZOVRi3);
			}
			// Focusing and selecting the whole name lets the user start typing a new filter at
			// once.
			this.nameBox.Focus();
			this.nameBox.SelectAll();
		}

		
		/// <summary>
		/// A single left click selects the whole name for replacement. A double click resets the
		/// box to the placeholder, which makes the next search unfiltered by name.
		/// </summary>
		private void OnNameBoxMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Clicks == 1)
			{
				((TextBox)sender).SelectAll();
				return;
			}
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				((TextBox)sender).Text = " All players ...";
			}
		}
		
		private void OnNameBoxKeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the name box runs the same search as the search button, with the
			// original sender and event args passed through.
			if (e.KeyCode == Keys.Return)
			{
				this.RefreshPlayerList(sender, e);
			}
		}
		
		private void CloseForm(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
