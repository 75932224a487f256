using editor;
using editor.Forms;
using Xunit;

namespace Tests.Editor
{
    // The player editor opened from the lineup editor: frmTests.zapisHrace fills editace_hrace
    // from a player, frmTests.ulozHrace writes it back after OK.
    public class EditaceHraceTests
    {
        [Fact]
        public void APlayerWrittenIntoTheEditorAndSavedBackKeepsHisDataAndCards()
        {
            var player = new PlayerPES();
            player.PlayerName = "Tomas Rosicky";
            player.ShirtName = "ROSICKY";
            player.Age = 30;
            player.Height = 178;
            player.Weight = 67;
            player.RegisteredPosition = "AMF";
            player.AM = true;
            player.CMF = true;
            player.Attack = 85;
            player.ShortPassAccuracy = 90;
            player.GoalKeepingSkill = 40;
            player.AttackAwareness = 3;
            player.DefenceAwareness = 2;
            player.S01_OneTouchPlay = true;
            player.P06_PinpointPass = true;
            player.hiddenPlaymaking = true;
            player.DribbleStyle = 2;
            player.BootsIndex = 4;
            player.IsTightKit = true;
            player.FaceMode = "Special";
            player.FaceSlot = 12;
            player.IsFaceLinked = true;

            using (var dialog = new editace_hrace(player.Id.ToString(), 0))
            {
                frmTests.zapisHrace(player, dialog);
                Assert.True(dialog.specialSkillsCards1.cbS01OneTouchPlay.Checked); // the dialog shows the cards

                var saved = new PlayerPES();
                frmTests.ulozHrace(saved, dialog);

                Assert.Equal("Tomas Rosicky", saved.PlayerName);
                Assert.Equal("ROSICKY", saved.ShirtName);
                Assert.Equal(30, saved.Age);
                Assert.Equal(178, saved.Height);
                Assert.Equal("AMF", saved.RegisteredPosition);
                Assert.True(saved.AM && saved.CMF && !saved.CF);
                Assert.Equal(85, saved.Attack);
                Assert.Equal(90, saved.ShortPassAccuracy);
                Assert.Equal(40, saved.GoalKeepingSkill);
                Assert.Equal(3, saved.AttackAwareness);
                Assert.True(saved.S01_OneTouchPlay && saved.P06_PinpointPass && saved.hiddenPlaymaking);
                Assert.False(saved.S02_OutsideCurve);
                Assert.Equal(2, saved.DribbleStyle);
                Assert.Equal(4, saved.BootsIndex);
                Assert.True(saved.IsTightKit);
                Assert.Equal("Special", saved.FaceMode);
                Assert.Equal(12, saved.FaceSlot);
                Assert.True(saved.IsFaceLinked);
            }
        }
    }
}
