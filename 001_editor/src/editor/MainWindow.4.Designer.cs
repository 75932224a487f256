namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
    {
        private System.ComponentModel.IContainer components = null;
        private editor.Controls.PESPlayerInfo playerInfoControl;

        protected override void Dispose(bool disposing)
        {
            playerInfoControl.OnResetData -= new System.EventHandler(this.ResetujHodnotu);
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
