namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
    {
        protected override void Dispose(bool disposing)
        {
            playerInfoControl.OnResetData -= new System.EventHandler(this.PlayerInfoControl_OnResetData);
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
