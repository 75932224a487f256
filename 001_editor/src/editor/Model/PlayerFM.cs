using System.Text.RegularExpressions;

namespace editor
{
    /// <summary>
    /// A Football Manager player read from an FM export (csv or a print screen): name, club,
    /// nationality, feet, attributes (1-20, some computed), ratings and the rating of each FM
    /// position, which the FM conversion turns into a PES player.
    /// </summary>
    public class PlayerFM
    {
        public int Index { get; set; }
        public string PlayerName { get; set; }
        public string Club { get; set; }
        public string Nationality { get; set; }
        public string Position { get; set; }
        public string StrongerFoot { get; set; }
        public int Age { get; set; }
        /// <summary>
        /// A Height or Weight of 0 stands for unknown. The PES conversion then skips every body
        /// blend that needs both values.
        /// </summary>
        public int Height { get; set; }
        public int Weight { get; set; }

        public double Acceleration { get; set; }
        public double AerialAbility { get; set; }
        public double Aggression { get; set; }
        public double Agility { get; set; }
        public double Anticipation { get; set; }
        public double AttackerFast { get; set; }
        public double AttackerTarget { get; set; }
        public double Balance { get; set; }
        public double Bravery { get; set; }
        public double CommandOfArea { get; set; }
        public double Communication { get; set; }
        public double Composure { get; set; }
        public double Concentration { get; set; }
        public double Corners { get; set; }
        public double Creativity { get; set; }
        public double Crossing { get; set; }
        public double CurrentAbility { get; set; }
        public double Decisions { get; set; }
        public double DefenderRating { get; set; }
        public double Determination { get; set; }
        public double Dribbling { get; set; }
        public double Eccentricity { get; set; }
        public double Finishing { get; set; }
        public double FirstTouch { get; set; }
        public double Flair { get; set; }
        public double FreeKickTaking { get; set; }
        public double GoalkeeperRating { get; set; }
        public double Handling { get; set; }
        public double Heading { get; set; }
        public double Influence { get; set; }
        public double Jumping { get; set; }
        /// <summary>
        /// The foot opposite StrongerFoot sets weak-foot accuracy at 0.4 per point, so 20 maps to
        /// 8.
        /// </summary>
        public double LeftFoot { get; set; }
        public double LongShots { get; set; }
        public double LongThrows { get; set; }
        public double Marking { get; set; }
        public double NaturalFitness { get; set; }
        public double OffTheBall { get; set; }
        public double OneOnOnes { get; set; }
        public double Pace { get; set; }
        public double Passing { get; set; }
        public double PenaltyTaking { get; set; }
        public double Positioning { get; set; }
        public double Reflexes { get; set; }
        public double RightFoot { get; set; }
        public double Stamina { get; set; }
        public double Strength { get; set; }
        public double Tackling { get; set; }
        public double Teamwork { get; set; }
        public double Technique { get; set; }
        public double Workrate { get; set; }

        /// <summary>
        /// Position ratings. ParsePrintScreenPosition sets only the listed ones to 20 and never
        /// clears the others.
        /// </summary>
        public double GK { get; set; }
        public double SW { get; set; }
        public double DC { get; set; }
        public double DL { get; set; }
        public double DR { get; set; }
        public double WBL { get; set; }
        public double WBR { get; set; }
        public double DM { get; set; }
        public double MC { get; set; }
        public double ML { get; set; }
        public double MR { get; set; }
        public double AMC { get; set; }
        public double AML { get; set; }
        public double AMR { get; set; }
        public double SS { get; set; }
        public double ST { get; set; }

        /// <summary>
        /// Reads the positions line of a print screen, e.g. "D/WB (R), DM, AM (RC)": each position
        /// listed, with its sides (R, L, C) in brackets, gets the top rating 20.
        /// </summary>
        public void ParsePrintScreenPosition(string line)
        {
            // Position keeps the whole trimmed line, not a single code.
            Position = line.Trim();
            // Each match is a run of capitals and slashes with an optional bracket of R, L and C.
            // Commas, spaces and lowercase text are skipped, so "D/WB (R)" yields the roles D and
            // WB, both with side R.
            foreach (Match group in Regex.Matches(Position, @"([A-Z/]+)\s*(?:\(([RLC]+)\))?"))
            {
                // With no bracket the side is C, so a bare "D" or "M" sets the centre rating.
                string sides = group.Groups[2].Success ? group.Groups[2].Value : "C";
                foreach (string role in group.Groups[1].Value.Split('/'))
                    foreach (char side in sides)
                        SetPositionRating(role, side, 20);
            }
        }

        private void SetPositionRating(string role, char side, double value)
        {
            // Roles outside this switch are ignored. GK, SW, DM and ST take no side, and WB has no
            // centre, so WB with side C sets nothing.
            switch (role)
            {
                case "GK": GK = value; break;
                case "SW": SW = value; break;
                case "DM": DM = value; break;
                case "ST": ST = value; break;
                case "D": if (side == 'R') DR = value; else if (side == 'L') DL = value; else DC = value; break;
                case "WB": if (side == 'R') WBR = value; else if (side == 'L') WBL = value; break;
                case "M": if (side == 'R') MR = value; else if (side == 'L') ML = value; else MC = value; break;
                case "AM": if (side == 'R') AMR = value; else if (side == 'L') AML = value; else AMC = value; break;
            }
        }
    }
}
