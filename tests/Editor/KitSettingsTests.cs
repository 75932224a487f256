using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using editor;
using editor.Controls;
using editor.Forms;
using Xunit;

namespace Tests.Editor
{
    // The kit settings of a team (nastaveni_dresu) with its global adjust window
    // (globalni_nastaveni_dresu, wired as btnGlobalAdjust_Click does): a colour picked there
    // reaches only the kits whose box is ticked, as the two PES colour bytes.
    public class KitSettingsTests
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        private static T Pole<T>(object o, string jmeno)
        {
            return (T)o.GetType().GetField(jmeno, Soukrome).GetValue(o);
        }

        [Fact]
        public void AColourPickedInTheGlobalWindowReachesOnlyTheTickedKits()
        {
            using (var dresy = new nastaveni_dresu(0))
            using (var globalni = new globalni_nastaveni_dresu())
            {
                globalni.KitPropertyChaged += (globalni_nastaveni_dresu.kitPropertyChangeDelegate)Delegate.CreateDelegate(
                    typeof(globalni_nastaveni_dresu.kitPropertyChangeDelegate), dresy, typeof(nastaveni_dresu).GetMethod("glob_KitPropertyChaged", Soukrome));
                Pole<CheckBox>(globalni, "checkBoxApplyToPa").Checked = false;
                Pole<CheckBox>(globalni, "checkBoxApplyToPb").Checked = true;
                Pole<CheckBox>(globalni, "checkBoxApplyToGa").Checked = false;

                var panel = Pole<PanelPesColor>(Pole<KitSettings>(globalni, "kitSettingsPlayerHome"), "panelShirtColor");
                panel.SetColor(Color.FromArgb(255, 0, 0)); // what the colour dialog hands back

                KitBase venku = Pole<KitSettings>(dresy, "kitSettingsPlayerAway").GetKitSettings();
                KitBase doma = Pole<KitSettings>(dresy, "kitSettingsPlayerHome").GetKitSettings();
                Assert.Equal(new byte[] { 0x1F, 0x00 }, venku.ColorShirt); // red: the lowest five bits
                Assert.Equal(new byte[] { 0x00, 0x00 }, doma.ColorShirt);
                Assert.Equal(Color.FromArgb(255, 0, 0), editor.Framework.PESColorUtils.int_2_PEScolor(venku.ColorShirt[0] + (venku.ColorShirt[1] << 8)));
            }
        }

        // Import kit settings (kitserver's gdb config.txt): keys the file does not name keep the
        // kit's values, the colours included.
        [Fact]
        public void AnImportedKitFileWithoutColoursKeepsTheKitColours()
        {
            using (var dresy = new nastaveni_dresu(0))
            {
                KitBase dres = Pole<KitSettings>(dresy, "kitSettingsPlayerHome").GetKitSettings();
                dres.ColorShirt = new byte[] { 0x10, 0x02 };
                dres.ColorShorts = new byte[] { 0x01, 0x00 };

                dresy.MergeContentOfKitserverGdbConfigTxtFile(dres, "model = 3\n");

                Assert.Equal(3, dres.Model);
                Assert.Equal(new byte[] { 0x10, 0x02 }, dres.ColorShirt);
                Assert.Equal(new byte[] { 0x01, 0x00 }, dres.ColorShorts);
            }
        }
    }
}
