using System.Reflection;
using System.Windows.Forms;
using editor;
using editor.Controls;
using Xunit;

namespace Tests.Editor
{
    // The player panel of the main window (playerInfoControl.SetData in
    // listView_Transfery_SelectedIndexChanged): it shows the player's abilities, their average,
    // his cards and which side his awareness leans to.
    public class PESPlayerInfoTests
    {
        private static string Text(PESPlayerInfo panel, string label)
        {
            // The labels are designer fields; both access flags reach them whichever way they are
            // declared.
            return ((Label)typeof(PESPlayerInfo).GetField(label, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(panel)).Text;
        }

        [Fact]
        public void SetDataShowsAbilitiesAverageCardsAndAwareness()
        {
            var player = new PlayerPES();
            player.Attack = 92;
            player.Defence = 40;
            player.Condition = 6;
            player.S01_OneTouchPlay = true;
            player.P12_GoalPoacher = true;
            player.AttackAwareness = 3;
            player.DefenceAwareness = 1;

            using (var panel = new PESPlayerInfo())
            {
                panel.SetData(player);

                Assert.Equal("92", Text(panel, "label_Transfery_AttackNR"));
                Assert.Equal("40", Text(panel, "label_Transfery_DefenceNR"));
                Assert.Equal("6", Text(panel, "label_Transfery_AgilityNR")); // the Condition row
                // This is compared with StatAverage itself, so the test does not fix how the
                // average is worked out.
                Assert.Equal(player.StatAverage.ToString(), Text(panel, "label_Transfery_AverageNR"));
                Assert.Contains("S01 1-touch Play", panel.txtSpecialCards.Text);
                Assert.Contains("P12 Goal Poacher", panel.txtSpecialCards.Text);
                // With attack awareness 3 above defence awareness 1, the attack-minded label turns
                // white.
                var field = typeof(PESPlayerInfo).GetField("lbl_Transfery_AttackMinded", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                Assert.Equal(System.Drawing.Color.White, ((Label)field.GetValue(panel)).ForeColor);
            }
        }
    }
}
