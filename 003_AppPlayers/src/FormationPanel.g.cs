namespace App.Players {
    /// <summary>
    /// The view of FormationPanel built in code, as its markup is not in this assembly and XAML is
    /// not compiled here: each element is made in the order of its connection id and handed to
    /// Connect, which names and wires it as it would for the markup.
    /// </summary>
    public sealed partial class FormationPanel {

        private void BuildView() {
            System.Windows.Markup.IComponentConnector connector = this;
            connector.Connect(1, new PESControlsWPF.NumericalUpDown { MinWidth = 40 });
            connector.Connect(2, new System.Windows.Controls.ListView { Height = 300, DisplayMemberPath = "Name" });
            connector.Connect(3, new PESControlsWPF.Field { Width = 200, Height = 300 });
            connector.Connect(4, new System.Windows.Controls.ComboBox());
            System.Windows.Controls.StackPanel takers = Panel(true);
            for (int i = 0; i < 7; i++) {
                // The tag is the set-piece slot (nibbles) that setStandartTaker gives the selected player.
                takers.Children.Add(Button(5 + i, "Taker " + (i + 1), i));
            }
            connector.Connect(12, new System.Windows.Controls.ComboBox());
            System.Windows.UIElement copy = Button(13, "Copy", null);
            System.Windows.UIElement paste = Button(14, "Paste", null);
            connector.Connect(15, new System.Windows.Controls.Image { Width = 64, Height = 64 });
            System.Windows.UIElement save = Button(16, "Save emblem", null);
            System.Windows.UIElement load = Button(17, "Load emblem", null);
            connector.Connect(18, new System.Windows.Controls.TextBox { MinWidth = 120 });
            connector.Connect(19, new System.Windows.Controls.CheckBox());
            connector.Connect(20, new System.Windows.Controls.Primitives.Popup());
            System.Windows.Controls.StackPanel stats = Panel(false);
            for (int i = 0; i < 20; i++) {
                System.Windows.Controls.TextBox stat = new System.Windows.Controls.TextBox();
                connector.Connect(21 + i, stat);
                stats.Children.Add(stat);
            }
            InfoPopup.Child = stats;
            this.Content = Panel(false, Panel(true, NameTextBox, EnabledCheckBox, ValueUpDown),
                Panel(true, PlayerList, Panel(false, PresetComboBox, PlayerField, takers)),
                Panel(true, SlotComboBox, copy, paste), Panel(true, EmblemImage, save, load), InfoPopup);
        }

        private System.Windows.Controls.Button Button(int connectionId, string text, object tag) {
            System.Windows.Controls.Button button = new System.Windows.Controls.Button { Content = text, Tag = tag };
            ((System.Windows.Markup.IComponentConnector)this).Connect(connectionId, button);
            return button;
        }

        private static System.Windows.Controls.StackPanel Panel(bool row, params System.Windows.UIElement[] c) {
            System.Windows.Controls.StackPanel panel = new System.Windows.Controls.StackPanel();
            if (row) {
                panel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            }
            foreach (System.Windows.UIElement element in c) {
                panel.Children.Add(element);
            }
            return panel;
        }
    }
}
