using System;
using System.Reflection;
using System.Windows.Forms;
using editor;
using Xunit;

namespace Tests.Editor
{
    // The FM to PES converter: the PES position of an FM player is the one his FM position
    // ratings rate highest (left and right sides count as one), ties listing every position.
    public class TalbeRiaConverterFormTests
    {
        [Fact]
        public void BestPositionIsTheHighestRatedAndTiesAreListed()
        {
            Type typ = typeof(MainWindow).Assembly.GetType("TalbeRiaConverter.TalbeRiaConverterForm");
            using (var form = (Form)Activator.CreateInstance(typ, 180, 75))
            {
                MethodInfo pozice = typ.GetMethod("CalculatePositions", BindingFlags.Instance | BindingFlags.NonPublic);
                // GK, SW, DC, DR, DL, WBR, WBL, DM, MC, MR, ML, AMC, AMR, AML, ST
                Func<double[], string> best = r => (string)pozice.Invoke(form, Array.ConvertAll(r, x => (object)x));

                Assert.Equal("CF", best(new double[] { 1, 1, 1, 1, 1, 1, 1, 1, 5, 1, 1, 15, 1, 1, 20 }));
                Assert.Equal("CB,DMF", best(new double[] { 1, 1, 18, 1, 1, 1, 1, 18, 12, 1, 1, 1, 1, 1, 1 }));
                Assert.Equal("SB", best(new double[] { 1, 1, 14, 17, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }));
                Assert.Equal("", best(new double[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }));
            }
        }
    }
}
