using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using editor;
using Xunit;

namespace Tests.Editor
{
    // The lineup editor [editace_tymu] of a team: "Team style adjust" sets (=), raises or lowers
    // (+ -) or scales (+% -%) every 0-100 team style slider by the chosen amount, kept in range.
    [Collection("MainWindow statics")]
    public class LineupEditorFormTests
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void TeamStyleAdjustScalesSetsAndClampsTheSliders()
        {
            MainWindow._ListOfTeams = new List<TeamPES> { new TeamPES() };
            Type typ = typeof(MainWindow).Assembly.GetType("FormationEditor.LineupEditorForm");
            using (var form = (Form)Activator.CreateInstance(typ, 0))
            {
                Func<string, object> pole = jmeno => typ.GetField(jmeno, Soukrome).GetValue(form);
                var utok = (TrackBar)pole("attackSlider");
                var presun = (TrackBar)pole("positionSwitchBar");
                var strategie = (TrackBar)pole("defensiveStrategyBar");
                ((NumericUpDown)pole("numericCount")).Value = 10;
                MethodInfo upravit = typ.GetMethod("AdjustTeamStyle", Soukrome);
                utok.Value = 50;
                presun.Value = 95;
                int strategiePred = strategie.Value;

                upravit.Invoke(form, new object[] { pole("actionButton3"), EventArgs.Empty }); // +%
                Assert.Equal(55, utok.Value);
                Assert.Equal(100, presun.Value); // 104 is kept at the maximum

                upravit.Invoke(form, new object[] { pole("actionButton1"), EventArgs.Empty }); // =
                Assert.Equal(10, utok.Value);
                Assert.Equal(10, presun.Value);

                upravit.Invoke(form, new object[] { pole("actionButton4"), EventArgs.Empty }); // -
                upravit.Invoke(form, new object[] { pole("actionButton4"), EventArgs.Empty });
                Assert.Equal(0, utok.Value);
                Assert.Equal(strategiePred, strategie.Value); // the 0-1 strategy slider is left alone
            }
        }
    }
}
