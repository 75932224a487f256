/*
 * Groups four PresetTactics for a team; the constructor creates all four, so none is null after
 * construction.
 */
namespace editor
   {
   public class TeamFormationPES
      {
      public PresetTactics PresetTactics1;
      public PresetTactics PresetTactics2;
      public PresetTactics PresetTactics3;
      public PresetTactics PresetTactics4;

      public TeamFormationPES()
         {
         PresetTactics1 = new PresetTactics();
         PresetTactics2 = new PresetTactics();
         PresetTactics3 = new PresetTactics();
         PresetTactics4 = new PresetTactics();
         }
      }
   }
