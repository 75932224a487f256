using System;
using System.Windows.Forms;
using editor;
using editor.Forms;
using Xunit;

namespace Tests.Editor
{
    // Every dialog and panel that the editor's main window opens can be created (its designer
    // code and its resources load); none is shown.
    public class DialogsTests
    {
        [Fact]
        public void EachDialogTheEditorOpensCanBeCreated()
        {
            // These are factories, so each dialog is made inside the loop and disposed before the
            // next one is created.
            Func<Control>[] dialogy =
            {
                () => new start_logo(),
                () => new nahravani(null),
                () => new platforma(),
                () => new aktualizace(),
                () => new vyber_barev(),
                () => new FM_settings(),
                () => new PlayerOverview(),
                () => new BaseInput(BaseInput.ValueType.Text),
                () => new LogoImport(0),
                () => new ChantsMap(false),
                () => new ChantsRelink(),
                () => new struktura_lig2(),
                () => new nastaveni_dresu(0),
                () => new globalni_nastaveni_dresu(),
                () => new prehled_dresu(0, 0),
                () => new vyber_pro_prejmenovani(vyber_pro_prejmenovani.FormMode.Player),
                () => new vyber_import_z_OF2(vyber_import_z_OF2.ImportItemMode.Player),
                () => new editace_hrace("1", 0),
                () => new editor.Controls.PESPlayerInfo(),
            };
            // A constructor that throws, from designer code or resources that fail to load, fails
            // the test on this loop.
            foreach (Func<Control> novy in dialogy)
                using (Control dialog = novy())
                    Assert.False(dialog.IsDisposed);
        }
    }
}
