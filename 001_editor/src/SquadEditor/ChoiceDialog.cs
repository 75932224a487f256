using System.Windows.Forms;

namespace AppConfig
{
    /// <summary>
    /// The flags PlayerSelection.PlayerSelectionForm shares with its caller: the window opacity,
    /// and whether the user chose Break or Automatic.
    /// </summary>
    internal static class GlobalState
    {
        public static double FormOpacity = 1.0;
        public static bool BreakRequested;
        public static bool AutomaticSelection;
    }
}

namespace SquadEditor
{
    /// <summary>
    /// The FM player choice: PlayerSelection.PlayerSelectionForm under the names the FM import
    /// uses (its combo, info label, name check box and the two buttons it shows on demand).
    /// </summary>
    internal class ChoiceDialog : PlayerSelection.PlayerSelectionForm
    {
        public ComboBox choiceBox { get { return PlayerComboBox; } }
        public ComboBox ChoiceCombo { get { return PlayerComboBox; } }
        public Label playerLabel { get { return PlayerInfoLabel; } }
        public Label TitleLabel { get { return PlayerInfoLabel; } }
        public CheckBox OptionCheck { get { return AddFirstNameCheckBox; } }
        public Button autoMatchButton { get { return AutomaticButton; } }
        public Button autoMatchLabel { get { return BreakButton; } }
    }
}
