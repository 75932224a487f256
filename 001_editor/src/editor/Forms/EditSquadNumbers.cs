/*
 * Edits shirt numbers on cloned copies of a squad, shading rows whose number is shared and
 * offering context-menu tools to renumber the whole squad. SetTeamSquad must run before the form
 * loads, because OnLoad subscribes to the squad list and would otherwise hit a null field. Grid
 * edits, list changes and every menu action end in markDuplicates, which recolours the rows.
 * GetTeamSquad hands back the edited clones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PES2013.Player;

using editor.Data;

namespace editor.Forms
{
    public partial class EditSquadNumbers : BaseForm
    {
        // working copy of the squad being edited
        private SortableBindingList<TeamPlayer> squad;

        public EditSquadNumbers()
        {
            InitializeComponent();

            // only the columns defined in the designer are shown
            this.dataGridViewTeamPlayers.AutoGenerateColumns = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Numbers changed in code on the bound list, not only through the grid, reach this
            // handler and refresh the shading.
            squad.ListChanged += new System.ComponentModel.ListChangedEventHandler(squad_ListChanged);
            markDuplicates();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Removing a new delegate works because delegates to the same method on the same
            // instance compare equal.
            squad.ListChanged -= new System.ComponentModel.ListChangedEventHandler(squad_ListChanged);
        }

        private void squad_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            markDuplicates();
        }

        private void markDuplicates()
        {
            int playerNumber = Hodnoty.INVALID_ID;
            int decimalNumber = Hodnoty.INVALID_ID;
            for (int i = 0; i < dataGridViewTeamPlayers.Rows.Count; i++)
            {
                // The value is read from the grid row but counted against the squad list. For
                // example, numbers 7, 7 and 9 shade both 7 rows MistyRose and leave the 9 row
                // plain.
                playerNumber = Convert.ToInt32(dataGridViewTeamPlayers.Rows[i].Cells[dataGridColumnNumber.Name].Value);

                decimalNumber = countOccurrencies(playerNumber);
                dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = decimalNumber <= 1 ? Color.Empty : Color.MistyRose;

            }
            dataGridViewTeamPlayers.Refresh();
        }

        // squad populated from source
        public void SetTeamSquad(List<TeamPlayer> squad)
        {
            // The same list instance is reused across calls so the grid binding set below stays
            // valid.
            if (this.squad == null)
                this.squad = new SortableBindingList<TeamPlayer>();

            this.squad.Clear();
            foreach (TeamPlayer player in squad)
                this.squad.Add((TeamPlayer)player.Clone());

            int i;
            for (i = 0; i < this.squad.Count; i++)
                this.squad[i].TeamOrderIndex = byte.MaxValue;

            // The grid is bound only once, and later calls refill the already bound list.
            if (dataGridViewTeamPlayers.DataSource == null)
                dataGridViewTeamPlayers.DataSource = this.squad;
            dataGridViewTeamPlayers.Refresh();
        }

        // return newly modified team squad
        public List<TeamPlayer> GetTeamSquad()
        {
            // The list is new, but it holds the same clone objects that the grid edited.
            return new List<TeamPlayer>(this.squad);
        }


        private void dataGridViewPlayers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridColumnNumber.Index) 
                markDuplicates();
        }

        private int countOccurrencies(int number)
        {
            int decimalNumbers = 0;
            // This is a linear scan per call, so markDuplicates costs squad size squared.
            foreach (TeamPlayer player in squad)
            {
                if (player.Number.Equals(number)) 
                    decimalNumbers++;
            }
            return decimalNumbers;
        }


        #region Context menu


        

        private void fillInBySeriesOfNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With 23 players, this assigns 1 to 23 in list order, so no duplicates remain.
            for (int i = 0; i < squad.Count; i++)
                squad[i].Number = i + 1;
            markDuplicates();
        }

        private void tryResolveDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tryResolveDuplicates();
        }

        private void tryResolveDuplicates()
        {
            int number = Hodnoty.INVALID_ID;
            int numberOfOccurencies = Hodnoty.INVALID_ID;
            // The first pass runs from the last player down to index 11, so the first eleven keep
            // their numbers here. A later duplicate moves to the first free number at or above its
            // position value plus i/2.4, for example shift 10 at i=24. The earlier holder then
            // stops being a duplicate.
            for (int i = squad.Count - 1; i >= 11; i--)
            {
                number = squad[i].Number;
                numberOfOccurencies = countOccurrencies(number);
                if (numberOfOccurencies > 1)
                    squad[i].Number = getNewAvailableNumber(squad[i], (int)(i / 2.4));
            }
            // Any remaining duplicate is set to its position's numeric value, plus one for GK and
            // SWP. This can create new clashes, which the next pass handles.
            for (int i = 0; i < squad.Count; i++)
            {
                number = squad[i].Number;
                numberOfOccurencies = countOccurrencies(number);
                if (numberOfOccurencies > 1)
                {
                    switch (squad[i].RegisteredPosition)
                    {
                        case Position.GK:
                        case Position.SWP:
                            squad[i].Number = (int)squad[i].RegisteredPosition + 1;
                            break;
                        default:
                            squad[i].Number = (int)squad[i].RegisteredPosition;
                            break;
                    }

                }
            }
            // The final pass covers every index with shift i/1.7, for example 10 at i=17.
            for (int i = squad.Count - 1; i >= 0; i--)
            {
                number = squad[i].Number;
                numberOfOccurencies = countOccurrencies(number);
                if (numberOfOccurencies > 1)
                    squad[i].Number = getNewAvailableNumber(squad[i], (int)(i / 1.7));
            }
            markDuplicates();
        }

        private int getNewAvailableNumber(TeamPlayer player, int shift)
        {
            return getAvailableNumber((int)player.RegisteredPosition + shift);
        }

        private int getAvailableNumber(int number)
        {
            // The search runs up to 254, and if every number is taken the starting number comes
            // back unchanged.
            if (number <= 0)
                number = 1;
            for (int n = number; n < byte.MaxValue; n++)
            {
                if (countOccurrencies(n) == 0)
                    return n;
            }
            return number;
        }

        private void fillInByRandomNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Random rand = new Random();
            for (int i = 0; i < squad.Count; i++)
            {
                // Next(1, 35) yields 1 to 34. A draw of 32 to 34 is redrawn from 1 to 98, and
                // clashes are then resolved.
                squad[i].Number = rand.Next(1, 35);
                if (squad[i].Number > 31)
                    squad[i].Number = rand.Next(1, 99);
            }
            tryResolveDuplicates();
        }

        #endregion


    }
}
