using System;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// The FM converter's locks (Nastaveni.FmConverter): each ticked box keeps that part of a PES
    /// player when FM data is applied to it. OK stores them.
    /// </summary>
    public class FM_settings : Form
    {
        public CheckBox checkBoxJmeno, checkBoxVek, checkBoxVyskaVaha, checkBoxNarodnost, checkBoxPozice, checkBoxVlastnosti, checkBoxKartyP;

        public FM_settings()
        {
            checkBoxJmeno = NewCheckBox("Keep player name", Nastaveni.FmConverter.NeaktualizovatJmenoHrace);
            checkBoxVek = NewCheckBox("Keep age", Nastaveni.FmConverter.NemenitVekHrace);
            checkBoxVyskaVaha = NewCheckBox("Keep height and weight", Nastaveni.FmConverter.NeaktualizovatVyskuPlusVahuHrace);
            checkBoxNarodnost = NewCheckBox("Keep nationality", Nastaveni.FmConverter.NemenitNarodnost);
            checkBoxPozice = NewCheckBox("Keep registered position", Nastaveni.FmConverter.NemenitRegistrovanouPozici);
            checkBoxVlastnosti = NewCheckBox("Keep abilities", Nastaveni.FmConverter.NemenitVlastnosti);
            checkBoxKartyP = NewCheckBox("Keep P cards", Nastaveni.FmConverter.NemenitKartyP);
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttonOK.Click += new EventHandler(buttonOK_Click);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { checkBoxJmeno, checkBoxVek, checkBoxVyskaVaha, checkBoxNarodnost, checkBoxPozice, checkBoxVlastnosti, checkBoxKartyP, buttonOK, buttonCancel });
            Controls.Add(panel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(230, 280);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FM converter settings";
        }

        private static CheckBox NewCheckBox(string text, bool value)
        {
            return new CheckBox { Text = text, Checked = value, AutoSize = true };
        }

        private void buttonOK_Click(object sender, EventArgs e)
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
