/*
 * Holds one reported difference between two players as three strings: the difference text, the
 * actual player's value and the base player's value. All three are set only through the
 * constructor and exposed through read-only properties.
 */
using System;

namespace editor
{
   public class PlayerChanges
      {
      private String difference;
       private String actual_player_value;
      private String base_player_value;

      public String Difference
         {
         get
            {
            return difference;
            }
         }

      public String ActualPlayerValue
         {
         get
            {
            return actual_player_value;
            }
         }

      public String BasePlayerValue
         {
         get
            {
            return base_player_value;
            }
         }

      public PlayerChanges(String diff, String p1val, String p2val)
         {
         difference = String.Empty;
         actual_player_value = String.Empty;
         base_player_value = String.Empty;
         difference = diff;
         actual_player_value = p1val;
         base_player_value = p2val;
         }
      }
}
