using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// The FM converter's locks (Nastaveni.FmConverter): each ticked box keeps that part of a PES
    /// player when FM data is applied to it. The boxes show the settings; Save stores them.
    /// </summary>
    public class FmConversionSettings : UserControl
    {
        public CheckBox checkBoxJmeno, checkBoxVek, checkBoxVyskaVaha, checkBoxNarodnost, checkBoxPozice, checkBoxVlastnosti, checkBoxKartyP;

        public FmConversionSettings()
        {
            // Each box takes its setting once, here; later changes to Nastaveni.FmConverter are
            // not shown.
            checkBoxJmeno = NewCheckBox("Keep player name", Nastaveni.FmConverter.NeaktualizovatJmenoHrace);
            checkBoxVek = NewCheckBox("Keep age", Nastaveni.FmConverter.NemenitVekHrace);
            checkBoxVyskaVaha = NewCheckBox("Keep height and weight", Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace);
            checkBoxNarodnost = NewCheckBox("Keep nationality", Nastaveni.FmConverter.NemenitNarodnost);
            checkBoxPozice = NewCheckBox("Keep registered position", Nastaveni.FmConverter.NemenitRegistrovanouPozici);
            checkBoxVlastnosti = NewCheckBox("Keep abilities", Nastaveni.FmConverter.NemenitVlastnosti);
            checkBoxKartyP = NewCheckBox("Keep P cards", Nastaveni.FmConverter.NemenitKartyP);
            // Top-down flow keeps the boxes in the AddRange order, one per row.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { checkBoxJmeno, checkBoxVek, checkBoxVyskaVaha, checkBoxNarodnost, checkBoxPozice, checkBoxVlastnosti, checkBoxKartyP });
            Controls.Add(panel);
            Size = new System.Drawing.Size(220, 180);
        }

        private static CheckBox NewCheckBox(string text, bool value)
        {
            return new CheckBox { Text = text, Checked = value, AutoSize = true };
        }

        /// <summary>
        /// Nothing is stored until this runs. Each box writes back to the same setting it was read
        /// from, and all seven are written every time, including unchanged ones.
        /// </summary>
        public void Save()
        {
            Nastaveni.FmConverter.NeaktualizovatJmenoHrace = checkBoxJmeno.Checked;
            Nastaveni.FmConverter.NemenitVekHrace = checkBoxVek.Checked;
            Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace = checkBoxVyskaVaha.Checked;
            Nastaveni.FmConverter.NemenitNarodnost = checkBoxNarodnost.Checked;
            Nastaveni.FmConverter.NemenitRegistrovanouPozici = checkBoxPozice.Checked;
            Nastaveni.FmConverter.NemenitVlastnosti = checkBoxVlastnosti.Checked;
            Nastaveni.FmConverter.NemenitKartyP = checkBoxKartyP.Checked;
        }
    }
}
