/*
 * Shows one player's name, shirt name, commentary and shirt number in the designer-built fields,
 * and switches those fields between an editable state and a cleared, disabled state. SetData fills
 * the fields from a PlayerPES and tints the name yellow when the player differs from its entry in
 * MainWindow._ListOfPlayersOF2. ResetData disables the fields. Each method raises its event only
 * after the fields are updated.
 */
using System;
using System.Windows.Forms;
using editor.Data;
using System.Drawing;

namespace editor.Controls
{
    public partial class PlayerNameNationalityAndTeams : LorroRoorControlBase
    {
        public event EventHandler OnResetData;
        public event EventHandler OnSetData;

        public PlayerNameNationalityAndTeams()
        {
            InitializeComponent();
        }

        public void SetData(PlayerPES val_pl, int number, bool showNumber)
        {
            this.textBox_Transfery_PlayerName.Text = val_pl.PlayerName;
            this.textBox_Transfery_PlayerShirtName.Text = val_pl.ShirtName;
            // CommentaryIndex must be a valid index into MainWindow._ListOfCommentaries; the box
            // shows that entry's jmeno.
            this.textBox_Transfery_Commentary.Text = MainWindow._ListOfCommentaries[val_pl.CommentaryIndex].jmeno;

            this.textBox_Transfery_PlayerName.Enabled
                = this.textBox_Transfery_PlayerShirtName.Enabled
                = textBox_Transfery_ShirtNumber.Enabled
                = true;

            // This overrides the true set just above, so the number box is editable only when
            // showNumber is set.
            this.textBox_Transfery_ShirtNumber.Enabled = showNumber;
            if (showNumber)
                this.textBox_Transfery_ShirtNumber.Text = number.ToString();
            else
                this.textBox_Transfery_ShirtNumber.Text = "";

            // The else belongs to the inner if. When indexHraceOF is out of range, the background
            // keeps whatever colour it had before.
            if (MainWindow._ListOfPlayersOF2.Count > val_pl.indexHraceOF)
                if (val_pl.CompareWith(MainWindow._ListOfPlayersOF2[val_pl.indexHraceOF]).Count > 0)
                    this.textBox_Transfery_PlayerName.BackColor = Color.LightYellow;
                else
                    this.textBox_Transfery_PlayerName.BackColor = Color.Empty;

            if (OnSetData != null)
                OnSetData(this, new EventArgs());
        }

        public void ResetData()
        {
            // Only the number text is cleared; the name and shirt name keep their text while
            // disabled.
            this.textBox_Transfery_ShirtNumber.Text = "";

            this.textBox_Transfery_PlayerName.Enabled
                = this.textBox_Transfery_PlayerShirtName.Enabled
                = this.textBox_Transfery_ShirtNumber.Enabled
                = false;

            this.textBox_Transfery_PlayerName.BackColor = Color.Empty;

            if (OnResetData != null)
                OnResetData(this, new EventArgs());
        }
    }
}
