using System;
using System.Windows;

namespace App.Players
{
    /// <summary>
    /// Members of the window that its other parts call and no file holds.
    /// </summary>
    public sealed partial class LeagueEditorWindow : Window
    {
        /// <summary>
        /// The loaded data: the open jobs put the PaletteCodec they build into the DataContext.
        /// </summary>
        private PaletteCodec Codec
        {
            get { return DataContext as PaletteCodec; }
        }

        /// <summary>
        /// Handed to each codec as its item count, which no codec reads.
        /// </summary>
        private int EditOptions;

        private sealed partial class StatusUpdateContext
        {
            public int pageIndex;
            public LeagueEditorWindow Owner;
        }

        // The three progress callbacks run on the worker thread, so each hands its value to the
        // window's dispatcher.
        private bool SetStatus(string c)
        {
            Dispatcher.BeginInvoke(new Action(() => StatusText.Text = c));
            return true;
        }

        private bool SetProgress(int c)
        {
            LoadContext context = new LoadContext();
            context.pageIndex = c;
            context.Owner = this;
            Dispatcher.BeginInvoke(new Action(context.ApplyPageStatus));
            return true;
        }

        private bool SetMaximum(int c)
        {
            StatusUpdateContext context = new StatusUpdateContext();
            context.pageIndex = c;
            context.Owner = this;
            Dispatcher.BeginInvoke(new Action(context.UpdatePageStatus));
            return true;
        }

        // The edited player's own codes, the counterpart of PlayerEditState's old ones.
        private bool MatchesEditedKindCode(DataBlock block)
        {
            return block.Code02 == SelectedPlayer.Code02 && block.Option11;
        }

        private bool MatchesEditedTypeCode(DataBlock block)
        {
            return block.Code01 == SelectedPlayer.Code01 && block.Option01;
        }

        // The names listed in a picker entry, one for each player who uses its code.
        private static string FirstListName(DataBlock c)
        {
            return c.name;
        }

        private static string SecondListName(DataBlock c)
        {
            return c.name;
        }

        private static string ThirdListName(DataBlock c)
        {
            return c.name;
        }

        private static string FourthListName(DataBlock c)
        {
            return c.name;
        }

        private static string GetTeamName(PlayerRow c)
        {
            return c.Name;
        }

        private string GetPlayerName(TeamData c)
        {
            return c.e_name[OptionLanguage];
        }

        private string GetPlayerLabel(TeamData c)
        {
            return c.e_short_name;
        }

        private static string SelectSquadSortKey(PlayerModel c)
        {
            return c.Name;
        }

        private static string SelectReserveSortKey(PlayerModel c)
        {
            return c.Name;
        }
    }
}
