/*
 * Models one row of a team list: identity, shirt number, order slot and positions. It picks a role
 * icon from embedded PNG resources and computes a lineup rating from MainWindow._ListOfPlayers.
 * Slots 0-10 count as the starting lineup and use the lineup position, while later slots use the
 * registered position. The Swap extension exchanges two rows and then resynchronises their slot
 * numbers and ratings.
 */
using System;
using System.Drawing;
using System.Reflection;
using PES2013.Player;
using Position = PES2013.Player.Position;
using System.Collections.Generic;

namespace editor.Forms
{
    public class TeamPlayer : ICloneable
    {
        // ReSharper disable once InconsistentNaming
        private readonly Assembly _assembly;

        public TeamPlayer()
        {
            // Captured once so that RoleImage can load embedded PNGs from this assembly.
            _assembly = Assembly.GetExecutingAssembly();
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the same Assembly and string instances.
            return MemberwiseClone();
        }

        public long Id { get; set; }
        public string ShirtName { get; set; }
        public int OptionFileIndex { get; set; }
        public int TeamOrderIndex { get; set; }
        public int Number { get; set; }
        public int Overall { get; set; }
        public string StartingLineupOverall { get; set; }
        public Position RegisteredPosition { get; set; }
        public Position StartingLineupPosition { get; private set; }

        /// <summary>
        /// Each access builds a new Image from a resource named after the position's ToString text.
        /// A missing resource gives a null stream, and Image.FromStream then throws.
        /// </summary>
        public Image RoleImage =>
            TeamOrderIndex < 11
                // ReSharper disable once PossibleNullReferenceException
                ? Image.FromStream(
                    _assembly.GetManifestResourceStream(
                        $"editor.EmbeddedResource.Role{StartingLineupPosition}.png"))
                // ReSharper disable once PossibleNullReferenceException
                : Image.FromStream(
                    _assembly.GetManifestResourceStream(
                        $"editor.EmbeddedResource.Role{RegisteredPosition}.png"));

        public bool IsAutoSorted { get; set; }
        public double AutosortPriority { get; set; }

        public string OptionalPositions { get; set; }

        public void SetStartingLineupPosition(Position position)
        {
            StartingLineupPosition = position;
        }

        public void RefreshStartingLineupOverall()
        {
            // OptionFileIndex must be a valid index into MainWindow._ListOfPlayers; slots 11 and
            // up get an empty string.
            StartingLineupOverall = TeamOrderIndex < 11
                ? MainWindow._ListOfPlayers[OptionFileIndex]
                    .GetOverallRatingByPosition(StartingLineupPosition.ToString()).ToString()
                : string.Empty;
        }
    }

    public static class MyExtensions
    {
        /// <summary>
        /// Swaps in place and returns the same list. TeamOrderIndex is updated before the refresh
        /// because the refresh depends on it. For example, swapping slots 3 and 12 gives the player
        /// now at slot 3 a rating for their own StartingLineupPosition, which Swap leaves
        /// unchanged, and blanks the rating of the player at 12.
        /// </summary>
        public static IList<TeamPlayer> Swap(this IList<TeamPlayer> list, int firstIndex, int secondIndex)
        {
            var temp = list[firstIndex];
            list[firstIndex] = list[secondIndex];
            list[secondIndex] = temp;

            list[firstIndex].TeamOrderIndex = firstIndex;
            list[secondIndex].TeamOrderIndex = secondIndex;
            list[firstIndex].RefreshStartingLineupOverall();
            list[secondIndex].RefreshStartingLineupOverall();
            return list;
        }
    }
}
