using System.Drawing;
using System.Windows.Forms;
using editor.Controls;

namespace editor
{
    /// <summary>
    /// The player editor: frmTests.zapisHrace fills it from a PlayerPES, frmTests.ulozHrace writes
    /// it back after OK. It is opened from the lineup editor's player list.
    /// </summary>
    public class editace_hrace : Form
    {
        public GeneralSettingsOfPlayer generalSettingsOfPlayer1;
        public PlayerPositions playerPositions1;
        public PlayerAbilities playerAbilities1;
        public PlayingStyleCards playingStyleCards1;
        public SpecialSkillsCards specialSkillsCards1;
        public ComboBox comboBoxFavSide;
        public ComboBox comboBoxMotionDKStyle, comboBoxMotionDribbleStyle, comboBoxMotionFKStyle, comboBoxMotionGoalCeleb1, comboBoxMotionGoalCeleb2, comboBoxMotionPKStyle, comboBoxMotionKopacky;
        public ComboBox comboBoxFaceSkinColor, comboBoxFaceSkinTexture, comboBoxFaceMode, comboBoxFaceFaceSlot, comboBoxFaceHairSlot;
        public CheckBox checkBoxSpecialAbilityCentre, checkBoxSpecialAbilityDribling, checkBoxSpecialAbilityLines, checkBoxSpecialAbilityMidleShooting, checkBoxSpecialAbilityPlaymaking,
            checkBoxSpecialAbilityPositioning, checkBoxSpecialAbilityPostPlayer, checkBoxSpecialAbilityScoring, checkBoxSpecialAbilitySide, checkBoxSpecialAbilityTacticDribling;
        public CheckBox checkBoxSpecialCurlingShot, checkBoxUntuckedShirt, checkBoxTightKit, checkBoxLinkedFace, checkBoxLinkedHair;
        private NumericUpDown numericUpDownAttackAwareness, numericUpDownDefenceAwareness;

        /// <summary>The face and hair slots the player had when the dialog was filled.</summary>
        public string FaceSlot { get; set; }
        public string HairSlot { get; set; }

        public string PlayerId { get; private set; }
        public int OptionFileIndex { get; private set; }

        public editace_hrace(string id, int optionFileIndex)
        {
            PlayerId = id;
            OptionFileIndex = optionFileIndex;
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage general = new TabPage("General"), abilities = new TabPage("Abilities"), cards = new TabPage("Cards"), other = new TabPage("Motion / Face");
            tabs.TabPages.AddRange(new TabPage[] { general, abilities, cards, other });

            generalSettingsOfPlayer1 = new GeneralSettingsOfPlayer { Location = new Point(5, 5) };
            playerPositions1 = new PlayerPositions { Location = new Point(300, 5) };
            comboBoxFavSide = NewCombo(general, "Favourite side", 5, 145);
            comboBoxFavSide.Items.AddRange(new object[] { "Right", "Left", "Both", "N/A" });
            numericUpDownAttackAwareness = new NumericUpDown { Minimum = 1, Maximum = 3, Value = 2, Location = new Point(100, 170), Width = 40 };
            numericUpDownDefenceAwareness = new NumericUpDown { Minimum = 1, Maximum = 3, Value = 2, Location = new Point(100, 195), Width = 40 };
            general.Controls.AddRange(new Control[] { generalSettingsOfPlayer1, playerPositions1, numericUpDownAttackAwareness, numericUpDownDefenceAwareness,
                new Label { Text = "Attack aware.", AutoSize = true, Location = new Point(5, 173) }, new Label { Text = "Defence aware.", AutoSize = true, Location = new Point(5, 198) } });

            playerAbilities1 = new PlayerAbilities { Location = new Point(5, 5) };
            abilities.Controls.Add(playerAbilities1);

            specialSkillsCards1 = new SpecialSkillsCards { Location = new Point(5, 5) };
            playingStyleCards1 = new PlayingStyleCards { Location = new Point(300, 5) };
            cards.Controls.AddRange(new Control[] { specialSkillsCards1, playingStyleCards1 });
            string[] hidden = { "Centre", "Dribbling", "Lines", "Middle shooting", "Playmaking", "Positioning", "Post player", "Scoring", "Side", "Tactical dribble", "Special curling shot" };
            CheckBox[] boxes = new CheckBox[hidden.Length];
            for (int i = 0; i < hidden.Length; i++)
            {
                boxes[i] = new CheckBox { Text = hidden[i], AutoSize = true, Location = new Point(600, 5 + i * 22) };
                cards.Controls.Add(boxes[i]);
            }
            checkBoxSpecialAbilityCentre = boxes[0]; checkBoxSpecialAbilityDribling = boxes[1]; checkBoxSpecialAbilityLines = boxes[2];
            checkBoxSpecialAbilityMidleShooting = boxes[3]; checkBoxSpecialAbilityPlaymaking = boxes[4]; checkBoxSpecialAbilityPositioning = boxes[5];
            checkBoxSpecialAbilityPostPlayer = boxes[6]; checkBoxSpecialAbilityScoring = boxes[7]; checkBoxSpecialAbilitySide = boxes[8];
            checkBoxSpecialAbilityTacticDribling = boxes[9]; checkBoxSpecialCurlingShot = boxes[10];

            comboBoxMotionDKStyle = NewCombo(other, "Drop kick style", 5, 5);
            comboBoxMotionDribbleStyle = NewCombo(other, "Dribble style", 5, 30);
            comboBoxMotionFKStyle = NewCombo(other, "Free kick style", 5, 55);
            comboBoxMotionPKStyle = NewCombo(other, "Penalty style", 5, 80);
            comboBoxMotionGoalCeleb1 = NewCombo(other, "Celebration 1", 5, 105);
            comboBoxMotionGoalCeleb2 = NewCombo(other, "Celebration 2", 5, 130);
            comboBoxMotionKopacky = NewCombo(other, "Boots", 5, 155);
            comboBoxMotionKopacky.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFaceSkinColor = NewCombo(other, "Skin colour", 300, 5);
            comboBoxFaceSkinTexture = NewCombo(other, "Skin texture", 300, 30);
            comboBoxFaceMode = NewCombo(other, "Face mode", 300, 55);
            comboBoxFaceMode.Items.AddRange(new object[] { "Build", "Special", "Scan" });
            comboBoxFaceFaceSlot = NewCombo(other, "Face slot", 300, 80);
            comboBoxFaceHairSlot = NewCombo(other, "Hair slot", 300, 105);
            checkBoxLinkedFace = new CheckBox { Text = "Linked face", AutoSize = true, Location = new Point(300, 130) };
            checkBoxLinkedHair = new CheckBox { Text = "Linked hair", AutoSize = true, Location = new Point(400, 130) };
            checkBoxUntuckedShirt = new CheckBox { Text = "Untucked shirt", AutoSize = true, Location = new Point(5, 185) };
            checkBoxTightKit = new CheckBox { Text = "Tight kit", AutoSize = true, Location = new Point(120, 185) };
            other.Controls.AddRange(new Control[] { checkBoxLinkedFace, checkBoxLinkedHair, checkBoxUntuckedShirt, checkBoxTightKit });

            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { buttonOK, buttonCancel });
            Controls.Add(tabs);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(800, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit Player - " + id;
        }

        private static ComboBox NewCombo(Control parent, string label, int x, int y)
        {
            ComboBox combo = new ComboBox { Location = new Point(x + 100, y), Width = 150 };
            parent.Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(x, y + 3) });
            parent.Controls.Add(combo);
            return combo;
        }

        public int AttackaAwareness
        {
            get { return (int)numericUpDownAttackAwareness.Value; }
            set { numericUpDownAttackAwareness.Value = value; }
        }

        public int DefenceAwareness
        {
            get { return (int)numericUpDownDefenceAwareness.Value; }
            set { numericUpDownDefenceAwareness.Value = value; }
        }

        /// <summary>
        /// Ticks (true), clears (false) or inverts (null) every check box in the group box.
        /// </summary>
        public static void zmenCheckboxy(GroupBox box, bool? operace)
        {
            foreach (Control ctrl in box.Controls)
                if (ctrl is CheckBox)
                    ((CheckBox)ctrl).Checked = operace.HasValue ? operace.Value : !((CheckBox)ctrl).Checked;
        }
    }
}
