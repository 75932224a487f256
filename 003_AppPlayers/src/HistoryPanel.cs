using System.Windows;
using System.Windows.Controls;

namespace App.Players
{
    /// <summary>
    /// The panel of the window's transfer page, written from its callers as no file holds it: a team
    /// menu that the window fills (TeamMenu, each item running ReplaceTeamChanged) and a save button
    /// that runs the action the window hands in (OnLoading).
    /// </summary>
    public sealed class HistoryPanel : UserControl
    {
        public RoutedEventHandler OnLoading;

        public MenuItem TeamMenu = new MenuItem();

        public HistoryPanel()
        {
            Button save = new Button { Content = "Save" };
            save.Click += (sender, e) => OnLoading(sender, e);
            Menu menu = new Menu();
            menu.Items.Add(TeamMenu);
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(menu);
            panel.Children.Add(save);
            Content = panel;
        }

        // The chosen team's name becomes the menu's header.
        public void ReplaceTeamChanged(object sender, RoutedEventArgs e)
        {
            TeamMenu.Header = (sender as MenuItem).Header;
        }
    }
}
