using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using editor;
using editor.Data;
using editor.Forms;
using Xunit;

namespace Tests.Editor
{
    // The league structure dialog (MainWindow.OpenLeagueStructure): it reads the team ids of each
    // league slot from MainWindow.KompletniOF, names them from the team list, and Accept writes
    // the slots back.
    public class StrukturaLig2Tests
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;
        private const int PrvniLiga = 7728384, DruhaLiga = 7728424, Rezim = 7728668;

        private static TeamPES Tym(int id, string jmeno)
        {
            var tym = new TeamPES();
            tym.Names = new[] { jmeno, jmeno, jmeno, jmeno, jmeno, jmeno, jmeno, jmeno };
            tym.InGameID = id;
            return tym;
        }

        [Fact]
        public void AcceptWritesTheTeamPutIntoALeagueSlotBackToTheOptionFile()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            BitConverter.GetBytes((ushort)5).CopyTo(of, PrvniLiga);      // slot 0 of the first league
            BitConverter.GetBytes((ushort)999).CopyTo(of, PrvniLiga + 2); // an id no team has
            BitConverter.GetBytes((ushort)6).CopyTo(of, DruhaLiga);      // slot 0 of the second league
            of[Rezim] = 1;
            // The window's static data is put back afterwards: the option-file tests save the leagues.
            byte[] bylOF = MainWindow.KompletniOF;
            List<TeamPES> bylyTymy = MainWindow._ListOfTeams;
            List<LeaguePES> bylyLigy = MainWindow._ListOfLeagues;
            MainWindow.KompletniOF = of;
            MainWindow._ListOfTeams = new List<TeamPES> { Tym(5, "Sparta"), Tym(6, "Slavia") };
            MainWindow._ListOfLeagues = new List<LeaguePES>();
            for (int i = 0; i < 21; i++)
                MainWindow._ListOfLeagues.Add(new LeaguePES { Id = i, Name = "League " + i });

            try
            {
                using (var dialog = new struktura_lig2())
                {
                    typeof(struktura_lig2).GetMethod("LoadData", Soukrome).Invoke(dialog, null);
                    var sloty = (IList)typeof(struktura_lig2).GetField("_TeamsInLeague", Soukrome).GetValue(dialog);

                    var prvni = (LeagueTeam)sloty[0];
                    Assert.Equal("Sparta", prvni.TeamName);
                    Assert.Equal(0, prvni.LeagueId);
                    Assert.Equal(Hodnoty.INVALID_ID, ((LeagueTeam)sloty[1]).LeagueId); // unknown id keeps its slot
                    Assert.Equal("Slavia", ((LeagueTeam)sloty[20]).TeamName);
                    Assert.Equal(8, ((LeagueTeam)sloty[20]).LeagueId);

                    // What a drop of Slavia onto the first slot does.
                    prvni.TeamId = 6;
                    prvni.TeamName = "Slavia";
                    typeof(struktura_lig2).GetMethod("buttonAccept_Click", Soukrome).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
            }
            finally
            {
                MainWindow.KompletniOF = bylOF;
                MainWindow._ListOfTeams = bylyTymy;
                MainWindow._ListOfLeagues = bylyLigy;
            }

            Assert.Equal(6, BitConverter.ToUInt16(of, PrvniLiga));
            Assert.Equal(999, BitConverter.ToUInt16(of, PrvniLiga + 2));
            Assert.Equal(6, BitConverter.ToUInt16(of, DruhaLiga));
            Assert.Equal(1, of[Rezim]);
        }
    }
}
