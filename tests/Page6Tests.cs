/*
 * Drives Page6 through a full Ciaza16Control, setting and reading its private fields by
 * reflection, and checks each result label against hand-worked numbers. xUnit makes a new instance
 * for each test, so every test starts from the default answers: the first radio button in each
 * container checked, Kaukaska race, week 20.
 */
namespace Lormebex.Ciaza.Ciaza16.Tests
{
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class Page6Tests
    {
        private readonly Ciaza16Control host = new Ciaza16Control();

        /// <summary>
        /// GetField returns null for an unknown name, so a mistyped field name fails as a
        /// NullReferenceException rather than as an assertion.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Checking a radio button unchecks its siblings in the same container, which is how a Tak
        /// replaces the default Nie.
        /// </summary>
        private void Check(params string[] names)
        {
            foreach (var name in names)
                Field<RadioButton>(host.Page6, name).Checked = true;
        }

        /// <summary>
        /// The label text is written with ToString and parsed with double.Parse under the same
        /// current culture, so the decimal separators match.
        /// </summary>
        private double Result(string scheme)
        {
            return double.Parse(Field<Label>(host.Page6, "labelWynik" + scheme).Text);
        }

        [Fact]
        public void NbAnswersAreMirroredIntoTheOtherSchemes()
        {
            // The NW answer is expected to reappear as Pie in B, N and DeVore, and OH, HJ and MD
            // are expected to reach each scheme that lists them.
            Check("marker_NW_NB_radioButton2", "marker_OH_NB_radioButton2", "marker_HJ_NB_radioButton2", "marker_MD_NB_radio2");
            Assert.All(new[] { "Pie_B", "Pie_N", "Pie_DeVore", "OH_B", "OH_N", "HJ_DeVore", "HJ_B", "HJ_N", "MD_B" },
                marker => Assert.True(Field<RadioButton>(host.Page6, "marker_" + marker + "_radioButton2").Checked, marker));
        }

        [Fact]
        public void NbIsTheProductOfLikelihoodRatios()
        {
            Check("marker_FK_NB_radioButton2");
            Assert.Equal(9.80, Result("NB"));
            Check("marker_HJ_NB_radioButton2");
            // Adding HJ swaps 0.87 for 21.17, so 9.80 rises to 238.46.
            Assert.Equal(238.46, Result("NB"));
        }

        [Fact]
        public void DeVoreCountsItsMarkers()
        {
            Check("marker_CUN_DeVore_radioButton2", "marker_NZT_DeVore_radioButton2");
            Assert.Equal(2, Result("DeVore"));
        }

        [Theory]
        [InlineData("marker_FK5_B_radioButton2", 17, 5)]
        [InlineData("marker_FK5_B_radioButton2", 18, 3)]
        [InlineData("marker_FK6_B_radioButton2", 18, 5)]
        public void BAddsPointsWithTheFiveMillimetreFoldOnlyBefore18Weeks(string nuchalFold, int weeks, int points)
        {
            // The B score is expected to follow the week set on Page1.
            Field<NumericUpDown>(host.Page1, "numericTygodnie").Value = weeks;
            Check("marker_IM_B_radioButton2", "marker_MD_B_radioButton2", nuchalFold);
            Assert.Equal(points, Result("B"));
        }

        [Fact]
        public void NMultipliesTheRatiosOfMarkersPresent()
        {
            Check("marker_HJ_N_radioButton2", "marker_KKR_N_radioButton2");
            Assert.Equal(34.17, Result("N"));
        }

        [Fact]
        public void NasalBoneHypoplasiaEnablesItsGroupAndRescoresAll()
        {
            Check("marker_KN_radioButton3");
            Assert.True(Field<GroupBox>(host.Page6, "groupBoxHipoplazja").Enabled);
            // The default Kaukaska divisor 2.2 gives a factor of 31.27: NB goes from 0.12 to 3.87,
            // N from 1 to 31.27, and the counts stay at 0.
            Assert.Equal(new[] { 3.87, 0, 0, 31.27 }, new[] { "NB", "DeVore", "B", "N" }.Select(Result));
            Check("marker_KN_radioButton2");
            Assert.False(Field<GroupBox>(host.Page6, "groupBoxHipoplazja").Enabled);
            Assert.Equal(1, Result("N"));
        }

        [Fact]
        public void EthnicityRescoresAll()
        {
            Check("radioButtonRasaAfro");
            // Race alone changes nothing until hypoplasia is checked; after that, Afro gives 7.64
            // and Średnia 13.76.
            Assert.Equal(new[] { 0.12, 0, 0, 1 }, new[] { "NB", "DeVore", "B", "N" }.Select(Result));
            Check("marker_KN_radioButton3");
            Assert.Equal(7.64, Result("N"));
            Check("radioButtonRasaSrednia");
            Assert.Equal(13.76, Result("N"));
        }
    }
}
