using System;
using System.Drawing;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// The general data of a player in the player editor (editace_hrace): name, shirt name, age,
    /// height and weight.
    /// </summary>
    public class GeneralSettingsOfPlayer : UserControl
    {
        private TextBox textBoxPlayerName;
        private TextBox textBoxShirtName;
        private NumericUpDown numericUpDownAge;
        private NumericUpDown numericUpDownHeight;
        private NumericUpDown numericUpDownWeight;

        public GeneralSettingsOfPlayer()
        {
            textBoxPlayerName = new TextBox { Location = new Point(80, 5), Width = 200 };
            textBoxShirtName = new TextBox { Location = new Point(80, 30), Width = 200 };
            numericUpDownAge = new NumericUpDown { Location = new Point(80, 55), Width = 50, Minimum = 15, Maximum = 46 };
            numericUpDownHeight = new NumericUpDown { Location = new Point(80, 80), Width = 50, Minimum = 148, Maximum = 205 };
            numericUpDownWeight = new NumericUpDown { Location = new Point(80, 105), Width = 50, Minimum = 35, Maximum = 127 };
            string[] labels = { "Name", "Shirt name", "Age", "Height", "Weight" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new Point(5, 8 + i * 25) });
            Controls.AddRange(new Control[] { textBoxPlayerName, textBoxShirtName, numericUpDownAge, numericUpDownHeight, numericUpDownWeight });
            Size = new Size(290, 130);
        }

        /// <summary>
        /// Current text in the box, not the value last given to SetData.
        /// </summary>
        public string PlayerName
        {
            get { return textBoxPlayerName.Text; }
        }

        public void SetData(PlayerPES player)
        {
            textBoxPlayerName.Text = player.PlayerName;
            textBoxShirtName.Text = player.ShirtName;
            // Clamped because NumericUpDown.Value throws outside its range. An age of 50 shows as
            // 46, and GetData then writes 46 back, so loading and saving changes out-of-range
            // data.
            numericUpDownAge.Value = Math.Max(numericUpDownAge.Minimum, Math.Min(numericUpDownAge.Maximum, player.Age));
            numericUpDownHeight.Value = Math.Max(numericUpDownHeight.Minimum, Math.Min(numericUpDownHeight.Maximum, player.Height));
            numericUpDownWeight.Value = Math.Max(numericUpDownWeight.Minimum, Math.Min(numericUpDownWeight.Maximum, player.Weight));
        }

        /// <summary>
        /// Overwrites all five fields from the boxes; values are always within the box ranges.
        /// </summary>
        public void GetData(ref PlayerPES player)
        {
            player.PlayerName = textBoxPlayerName.Text;
            player.ShirtName = textBoxShirtName.Text;
            player.Age = Convert.ToInt32(numericUpDownAge.Value);
            player.Height = Convert.ToInt32(numericUpDownHeight.Value);
            player.Weight = Convert.ToInt32(numericUpDownWeight.Value);
        }
    }
}
