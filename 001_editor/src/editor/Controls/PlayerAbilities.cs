using System;
using System.Drawing;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// The abilities of a player in the player editor (editace_hrace), one box each, 0 to 99.
    /// </summary>
    public class PlayerAbilities : UserControl
    {
        private NumericUpDown numericUpDownAttack;
        private NumericUpDown numericUpDownDefence;
        private NumericUpDown numericUpDownBodyBalance;
        private NumericUpDown numericUpDownStamina;
        private NumericUpDown numericUpDownTopSpeed;
        private NumericUpDown numericUpDownExplosivePower;
        private NumericUpDown numericUpDownResponsiveness;
        private NumericUpDown numericUpDownBallControl;
        private NumericUpDown numericUpDownDribbleAccuracy;
        private NumericUpDown numericUpDownDribbleSpeed;
        private NumericUpDown numericUpDownShortPassAccuracy;
        private NumericUpDown numericUpDownShortPassSpeed;
        private NumericUpDown numericUpDownLongPassAccuracy;
        private NumericUpDown numericUpDownLongPassSpeed;
        private NumericUpDown numericUpDownShotAccuracy;
        private NumericUpDown numericUpDownKickingPower;
        private NumericUpDown numericUpDownSwerve;
        private NumericUpDown numericUpDownPlaceKicking;
        private NumericUpDown numericUpDownHeaderAccuracy;
        private NumericUpDown numericUpDownJump;
        private NumericUpDown numericUpDownGoalKeepingSkills;
        private NumericUpDown numericUpDownTeamwork;
        private NumericUpDown numericUpDownTenacity;

        public PlayerAbilities()
        {
            // Box i is paired with names[i], so both arrays must keep the same order and length
            // (23). A shorter names array throws inside the loop.
            NumericUpDown[] boxes = new NumericUpDown[] {
                numericUpDownAttack = new NumericUpDown(), numericUpDownDefence = new NumericUpDown(), numericUpDownBodyBalance = new NumericUpDown(), numericUpDownStamina = new NumericUpDown(), numericUpDownTopSpeed = new NumericUpDown(), numericUpDownExplosivePower = new NumericUpDown(), numericUpDownResponsiveness = new NumericUpDown(), numericUpDownBallControl = new NumericUpDown(), numericUpDownDribbleAccuracy = new NumericUpDown(), numericUpDownDribbleSpeed = new NumericUpDown(), numericUpDownShortPassAccuracy = new NumericUpDown(), numericUpDownShortPassSpeed = new NumericUpDown(), numericUpDownLongPassAccuracy = new NumericUpDown(), numericUpDownLongPassSpeed = new NumericUpDown(), numericUpDownShotAccuracy = new NumericUpDown(), numericUpDownKickingPower = new NumericUpDown(), numericUpDownSwerve = new NumericUpDown(), numericUpDownPlaceKicking = new NumericUpDown(), numericUpDownHeaderAccuracy = new NumericUpDown(), numericUpDownJump = new NumericUpDown(), numericUpDownGoalKeepingSkills = new NumericUpDown(), numericUpDownTeamwork = new NumericUpDown(), numericUpDownTenacity = new NumericUpDown() };
            string[] names = new string[] { "Attack", "Defence", "Body Balance", "Stamina", "Top Speed", "Explosive Power", "Responsiveness", "Ball Control", "Dribble Accuracy", "Dribble Speed", "Short Pass Accuracy", "Short Pass Speed", "Long Pass Accuracy", "Long Pass Speed", "Shot Accuracy", "Kicking Power", "Swerve", "Place Kicking", "Header Accuracy", "Jump", "Goal Keeping Skills", "Teamwork", "Tenacity" };
            for (int i = 0; i < boxes.Length; i++)
            {
                // The range is 0 to 99. The setters below throw outside it instead of clamping,
                // unlike GeneralSettingsOfPlayer.SetData.
                boxes[i].Minimum = 0;
                boxes[i].Maximum = 99;
                boxes[i].Width = 50;
                // 12 rows per column: i / 12 picks the column and i % 12 the row. Index 12 (Long
                // Pass Accuracy) starts the second column at box (320, 5). The 23 boxes fill 12
                // rows, then 11.
                boxes[i].Location = new Point(130 + (i / 12) * 190, 5 + (i % 12) * 24);
                // Labels start 125 px left of their box and 3 px lower, so each label lines up
                // with its box.
                Controls.Add(new Label { Text = names[i], AutoSize = true, Location = new Point(5 + (i / 12) * 190, 8 + (i % 12) * 24) });
                Controls.Add(boxes[i]);
            }
            // Fits the second column (box right edge 370) and the last row (Tenacity, i = 22, at y
            // 245).
            Size = new Size(380, 295);
        }

        /// <summary>
        /// Box 0, column 0, row 0. As with every property here, the setter throws for values
        /// outside 0 to 99.
        /// </summary>
        public int Attack
        {
            // DecimalPlaces stays 0, so the value is always whole and the conversion does not
            // round.
            get { return Convert.ToInt32(numericUpDownAttack.Value); }
            set { numericUpDownAttack.Value = value; }
        }

        public int Defence
        {
            get { return Convert.ToInt32(numericUpDownDefence.Value); }
            set { numericUpDownDefence.Value = value; }
        }

        public int BodyBalance
        {
            get { return Convert.ToInt32(numericUpDownBodyBalance.Value); }
            set { numericUpDownBodyBalance.Value = value; }
        }

        public int Stamina
        {
            get { return Convert.ToInt32(numericUpDownStamina.Value); }
            set { numericUpDownStamina.Value = value; }
        }

        public int TopSpeed
        {
            get { return Convert.ToInt32(numericUpDownTopSpeed.Value); }
            set { numericUpDownTopSpeed.Value = value; }
        }

        public int ExplosivePower
        {
            get { return Convert.ToInt32(numericUpDownExplosivePower.Value); }
            set { numericUpDownExplosivePower.Value = value; }
        }

        public int Responsiveness
        {
            get { return Convert.ToInt32(numericUpDownResponsiveness.Value); }
            set { numericUpDownResponsiveness.Value = value; }
        }

        public int BallControl
        {
            get { return Convert.ToInt32(numericUpDownBallControl.Value); }
            set { numericUpDownBallControl.Value = value; }
        }

        public int DribbleAccuracy
        {
            get { return Convert.ToInt32(numericUpDownDribbleAccuracy.Value); }
            set { numericUpDownDribbleAccuracy.Value = value; }
        }

        public int DribbleSpeed
        {
            get { return Convert.ToInt32(numericUpDownDribbleSpeed.Value); }
            set { numericUpDownDribbleSpeed.Value = value; }
        }

        public int ShortPassAccuracy
        {
            get { return Convert.ToInt32(numericUpDownShortPassAccuracy.Value); }
            set { numericUpDownShortPassAccuracy.Value = value; }
        }

        public int ShortPassSpeed
        {
            get { return Convert.ToInt32(numericUpDownShortPassSpeed.Value); }
            set { numericUpDownShortPassSpeed.Value = value; }
        }

        public int LongPassAccuracy
        {
            get { return Convert.ToInt32(numericUpDownLongPassAccuracy.Value); }
            set { numericUpDownLongPassAccuracy.Value = value; }
        }

        public int LongPassSpeed
        {
            get { return Convert.ToInt32(numericUpDownLongPassSpeed.Value); }
            set { numericUpDownLongPassSpeed.Value = value; }
        }

        public int ShotAccuracy
        {
            get { return Convert.ToInt32(numericUpDownShotAccuracy.Value); }
            set { numericUpDownShotAccuracy.Value = value; }
        }

        public int KickingPower
        {
            get { return Convert.ToInt32(numericUpDownKickingPower.Value); }
            set { numericUpDownKickingPower.Value = value; }
        }

        public int Swerve
        {
            get { return Convert.ToInt32(numericUpDownSwerve.Value); }
            set { numericUpDownSwerve.Value = value; }
        }

        public int PlaceKicking
        {
            get { return Convert.ToInt32(numericUpDownPlaceKicking.Value); }
            set { numericUpDownPlaceKicking.Value = value; }
        }

        public int HeaderAccuracy
        {
            get { return Convert.ToInt32(numericUpDownHeaderAccuracy.Value); }
            set { numericUpDownHeaderAccuracy.Value = value; }
        }

        public int Jump
        {
            get { return Convert.ToInt32(numericUpDownJump.Value); }
            set { numericUpDownJump.Value = value; }
        }

        /// <summary>
        /// Box 20, second column, row 8.
        /// </summary>
        public int GoalKeepingSkills
        {
            get { return Convert.ToInt32(numericUpDownGoalKeepingSkills.Value); }
            set { numericUpDownGoalKeepingSkills.Value = value; }
        }

        public int Teamwork
        {
            get { return Convert.ToInt32(numericUpDownTeamwork.Value); }
            set { numericUpDownTeamwork.Value = value; }
        }

        /// <summary>
        /// Box 22, the last one: second column, row 10.
        /// </summary>
        public int Tenacity
        {
            get { return Convert.ToInt32(numericUpDownTenacity.Value); }
            set { numericUpDownTenacity.Value = value; }
        }
    }
}
