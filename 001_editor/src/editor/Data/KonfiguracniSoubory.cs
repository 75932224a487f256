/*
 * Builds absolute paths to the editor's data files in a cfg folder beside the running executable
 * and exposes them as read-only strings. All of them are computed once, in the static constructor,
 * before any field is first read.
 */
namespace editor.Data
{
using System.Windows.Forms;

    public static class KonfiguracniSoubory
    {
        /// <summary>
        /// Being static readonly, these fields can only be assigned in the static constructor below
        /// and stay fixed for the process lifetime.
        /// </summary>
        public static readonly string Kopacky;
        public static readonly string Komentar;
        public static readonly string TvarVlasy;
        public static readonly string ProgresHrace;
        public static readonly string Vlajka;
        public static readonly string Formace;
        public static readonly string Pokriky;
        public static readonly string Narodnost;
        public static readonly string FreeHrac;
        public static readonly string Stadion;
        public static readonly string League;
        public static readonly string Kit;
        public static readonly string FakePlayerNames;
        public static readonly string FakeTeamNames;
        public static readonly string TeamsOrder;

        /// <summary>
        /// Application.StartupPath has no trailing separator, so each suffix starts with a
        /// backslash; for example, StartupPath C:\Editor gives Kopacky as C:\Editor\cfg\boots.cfg.
        /// </summary>
        static KonfiguracniSoubory()
        {
            Kopacky = Application.StartupPath + @"\cfg\boots.cfg";
            Komentar = Application.StartupPath + @"\cfg\commentary.cfg";
            TvarVlasy = Application.StartupPath + @"\cfg\face_and_hair.cfg";
            ProgresHrace = Application.StartupPath + @"\cfg\growth_types.cfg";
            Vlajka = Application.StartupPath + @"\cfg\flags.cfg";
            Formace = Application.StartupPath + @"\cfg\formations.cfg";
            Pokriky = Application.StartupPath + @"\cfg\chants.cfg";
            Narodnost = Application.StartupPath + @"\cfg\nationality.cfg";
            // FreeHrac is the only path with a .pec extension; every other one ends in .cfg.
            FreeHrac = Application.StartupPath + @"\cfg\free_player.pec";
            Stadion = Application.StartupPath + @"\cfg\stadium.cfg";
            League = Application.StartupPath + @"\cfg\league.cfg";
            Kit = Application.StartupPath + @"\cfg\kits.cfg";
            FakePlayerNames = Application.StartupPath + @"\cfg\fake_players.cfg";
            FakeTeamNames = Application.StartupPath + @"\cfg\fake_teams.cfg";
            TeamsOrder = Application.StartupPath + @"\cfg\team.cfg";
        }

    }

}
