using System;
using Microsoft.Win32;
using System.Windows.Forms;
using editor.Classes;
using editor.Classes.DataManipulators;
using editor.Data;
using editor.Controls;
using editor.Forms;
using editor.ResourcesManipulators;

namespace editor {
    public partial class MainWindow : MyIcconedForm, Contracts.IEditorWindow {
        protected override void Dispose( bool disposing ) {
            PlayerInfoPanel.OnResetData -=
                new System.EventHandler( PlayerInfoPanel_OnResetData );
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
