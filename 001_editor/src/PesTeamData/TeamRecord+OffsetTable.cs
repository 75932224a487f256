/*
 * Holds the fixed positions and counts that TeamRecord uses to find each team field inside the
 * editor's byte buffers. OffsetTable's constructor sets a few absolute positions and builds the
 * rest by adding small steps to earlier ones, so moving an anchor such as QuickFormationOffset
 * shifts every field derived from it. SizeTable supplies the counts that bound the loops and array
 * lengths.
 */
using PesTeamData;using System;using System.Collections.Generic;

namespace PesTeamData
{
    internal sealed partial class TeamRecord
    {
        public class OffsetTable
        {
            /// <summary>
            /// Not assigned in the constructor, so it stays 0 and the first team-name slot starts
            /// at the very beginning of WorkBytes.
            /// </summary>
            internal int BaseOffset;

            internal int OrderOffset;

            internal int ColorsOffset;

            internal int FormaceNormalXYOffset;

            internal int NameLength;

            internal int NameCount;

            internal int FlagOffset;

            /// <summary>
            /// Also left at 0, so the 32 four-byte squad entries fill positions 0 to 127 of
            /// TertiaryBytes, and NumbersOffset 128 begins directly after them.
            /// </summary>
            internal int SquadOffset;

            internal int SquadBackupOffset;

            internal int QuickFormationOffset;

            internal int OverlappingCBOffset;

            internal int ReservedOffsetA;

            internal int CornerRightOffset;

            internal int LongFKOffset;

            internal int ShortFKOffset;

            internal int FormaceNormalRoleOffset;

            internal int FormaceNormalAttackArrowOffset;

            internal int FormaceNormalDefenceArrowOffset;

            internal int FormaceNormalIndexCardOffset;

            internal int NumbersOffset;

            /// <summary>
            /// Added to a normal-formation position to reach the same field in formation A;
            /// FormaceBStride is twice this. Example: the role block at 1580 moves to 1776 for A
            /// and to 1972 for B.
            /// </summary>
            internal int FormaceAStride;

            internal int FormaceBStride;

            internal int GameIdOffset;

            internal int ShortNameOffset;

            internal int GoUpPlayersOffset;

            internal int PlayerSupportOffset;

            internal int SupportRangeOffset;

            internal int PositionSwitchOffset;

            internal int AttackingStyleOffset;

            internal int PressingOffset;

            internal int DefensiveLineOffset;

            internal int CompactnessOffset;

            internal int DefensiveStrategyOffset;

            internal int ReservedOffsetB;

            internal int PenaltyTakerOffset;

            internal int CaptainOffset;

            internal int ChantsOffset;

            internal int CornerLeftOffset;

            internal int FreeKick2Offset;

            public OffsetTable()
            {
                this.ShortNameOffset = 1368;
                this.GameIdOffset = 1384;
                this.ColorsOffset = 1376;
                this.NameLength = 1382;
                this.NameCount = 1383;
                this.ChantsOffset = 2;
                this.FlagOffset = 1374;
                // Equal to ColorsOffset only in number: Order is read from SecondaryBytes, while
                // the colours are read from WorkBytes.
                this.OrderOffset = 1376;
                this.SquadBackupOffset = 1408;
                this.QuickFormationOffset = 1536;
                this.OverlappingCBOffset = 1536+4;
                this.GoUpPlayersOffset = 1536+5;
                // The set-piece fields are chained one apart: GoUpPlayers 1541 plus 7 gives LongFK
                // 1548, then ShortFK 1549, FreeKick2 1550, CornerLeft 1551, CornerRight 1552,
                // PenaltyTaker 1553 and Captain 1554. Reordering these lines changes every later
                // position.
                this.LongFKOffset = this.GoUpPlayersOffset+7;
                this.ShortFKOffset = this.LongFKOffset + 1;
                this.FreeKick2Offset = this.ShortFKOffset + 1;
                this.CornerLeftOffset = this.FreeKick2Offset + 1;
                this.CornerRightOffset = this.CornerLeftOffset+1;
                this.PenaltyTakerOffset = this.CornerRightOffset + 1;
                this.CaptainOffset = this.PenaltyTakerOffset + 1;
                // The XY block holds 10 two-byte pairs, 1560 to 1579. The role block starts at
                // 1580, and arrows and index cards follow in steps of 11, one entry per player:
                // 1591, 1602 and 1613.
                this.FormaceNormalXYOffset = this.OverlappingCBOffset + 20;
                this.FormaceNormalRoleOffset = this.FormaceNormalXYOffset + 20;
                this.FormaceNormalAttackArrowOffset = this.FormaceNormalRoleOffset + 11;
                this.FormaceNormalDefenceArrowOffset = this.FormaceNormalAttackArrowOffset + 11;
                this.FormaceNormalIndexCardOffset = this.FormaceNormalDefenceArrowOffset + 11;
                this.ReservedOffsetB = 1536 + 70 + 29;
                this.NumbersOffset = 128;
                this.FormaceAStride = 196;
                this.FormaceBStride = 392;
                // The tactics run as consecutive single bytes from 1736 up to DefensiveStrategy at
                // 1743.
                this.PlayerSupportOffset = 1368 + 368; // 1736
                this.SupportRangeOffset = PlayerSupportOffset + 1;
                this.PositionSwitchOffset = SupportRangeOffset + 1;
                this.AttackingStyleOffset = PositionSwitchOffset + 1;
                this.PressingOffset = AttackingStyleOffset + 1;
                this.DefensiveLineOffset = this.PressingOffset + 1;
                this.CompactnessOffset = this.DefensiveLineOffset + 1;
                this.DefensiveStrategyOffset = this.CompactnessOffset + 1;
            }
        }

        /// <summary>
        /// Sets the loop bounds used by TeamRecord: 32 squad slots, 11 entries per formation array,
        /// 10 coordinate pairs, and 18 team-name slots of 72 bytes each.
        /// </summary>
        public class SizeTable
        {
            internal int SquadCount;

            internal int FormationCount;

            internal int PlayerCount;

            internal int FormationEntryCount;

            internal int TeamRecordSize;

            internal int TeamCount;

            public SizeTable()
            {
                this.SquadCount = 32;
                this.FormationCount = 4;
                this.PlayerCount = 11;
                this.FormationEntryCount = 10;
                this.TeamRecordSize = 72;
                this.TeamCount = 18;
            }
        }
    }
}
