/*
 * Holds chant slot data as two slot lists, a primary and a secondary, each paired with a count of
 * used slots that starts at Data.Hodnoty.INVALID_ID. ChantsRelinkFileTeamDefinition adds a team id
 * to that base, and ChantsPES reports whether either count has been raised above that invalid
 * marker.
 */
using System;
using System.Collections.Generic;

namespace editor
   {
   /*
    as its used in RELINK file for all teams, this defintion is used global   
    */
   [Serializable]
   public class ChantsBase
      {
      private int countOfUsedPrimaryChantSlots;
      private List<ChantSlotPES> primaryChantSlots;

      private int countOfUsedSecondaryChantSlots;
      private List<ChantSlotPES> secondaryChantSlots;

      public int CountOfUsedPrimaryChantSlots
         {
         get
            {
            return countOfUsedPrimaryChantSlots;
            }
         set
            {
            countOfUsedPrimaryChantSlots = value;
            }
         }

      public List<ChantSlotPES> PrimaryChantSlots
         {
         get
            {
            return primaryChantSlots;
            }
         set
            {
            primaryChantSlots = value;
            }
         }

      public int CountOfUsedSecondaryChantSlots
         {
         get
            {
            return countOfUsedSecondaryChantSlots;
            }
         set
            {
            countOfUsedSecondaryChantSlots = value;
            }
         }

      public List<ChantSlotPES> SecondaryChantSlots
         {
         get
            {
            return secondaryChantSlots;
            }
         set
            {
            secondaryChantSlots = value;
            }
         }

      public ChantsBase()
         {
         // Counts start at the invalid marker rather than zero, so IsDefinedInRelinkFile stays
         // false until a count is assigned a value above that marker.
         countOfUsedPrimaryChantSlots = Data.Hodnoty.INVALID_ID;
         // 7 and 8 are only initial capacities: both lists start empty, and nothing here ties
         // their Count to the used-slot counters.
         primaryChantSlots = new List<ChantSlotPES>(7);

         countOfUsedSecondaryChantSlots = Data.Hodnoty.INVALID_ID;
         secondaryChantSlots = new List<ChantSlotPES>(8);
         }
      }
   /*
    As the PES CHANTPES file contains more records, each for one team. Actually this storage defintion is meant to be for the record with team id (across all records) */
   [Serializable]
   public class ChantsRelinkFileTeamDefinition
      : ChantsBase
      {
      /// <summary>
      /// Set by callers; the constructor leaves it at the int default of 0.
      /// </summary>
      private int teamInGameID;

      public int TeamInGameID
         {
         get
            {
            return teamInGameID;
            }
         set
            {
            teamInGameID = value;
            }
         }

      public ChantsRelinkFileTeamDefinition()
         : base()
         {

         }
      }

   [Serializable]
   public class ChantsPES
      : ChantsBase
      {
      public Boolean IsDefinedInRelinkFile
         {
         get
            {
            // True when at least one of the two counters exceeds the invalid marker; the slot
            // lists themselves are never inspected.
            return (CountOfUsedPrimaryChantSlots > Data.Hodnoty.INVALID_ID || CountOfUsedSecondaryChantSlots > Data.Hodnoty.INVALID_ID);
            }
         }

      public ChantsPES()
         : base()
         {

         }
      }
   }
