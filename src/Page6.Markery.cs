/*
 * Computes four marker scores from the radio buttons and writes each one into its result label as
 * text. NB and N multiply likelihood ratios and scale them by the nasal-bone factor, B sums
 * weighted points, and DeVore counts the markers present. calcMarkery refreshes all four in turn,
 * and the B score also depends on the week count.
 */
namespace Lormebex.Ciaza.Ciaza16
{
    using System.Linq;
    using System.Windows.Forms;

    public partial class Page6
    {
        private void calcMarkery()
        {
            calcMarkery_NB();
            calcMarkery_deVore();
            calcMarkery_B();
            calcMarkery_N();
        }

        /// <summary>Likelihood ratio of an absent nasal bone by ethnicity (Cicero 2004), 1 without hypoplasia.</summary>
        private double KnFactor()
        {
            if (!marker_KN_radioButton3.Checked)
                return 1;
            // Example: with hypoplasia and Afro checked, 68.8 / 9.0 ≈ 7.64; when neither Afro nor
            // Średnia is checked the divisor is 2.2, so ≈ 31.27.
            return 68.8 / (radioButtonRasaAfro.Checked ? 9.0 : radioButtonRasaSrednia.Checked ? 5.0 : 2.2);
        }

        /// <summary>
        /// A marker gives its positive ratio when Tak is checked and its negative ratio otherwise,
        /// so an unanswered marker still enters the product.
        /// </summary>
        private static double Lr(RadioButton tak, double positive, double negative)
        {
            return tak.Checked ? positive : negative;
        }

        private static int CountTak(params RadioButton[] tak)
        {
            return tak.Count(radioButton => radioButton.Checked);
        }

        /// <summary>LR+ or LR- of each marker (Nicolaides 2003).</summary>
        private void calcMarkery_NB()
        {
            // With nothing checked the product is about 0.12; checking only FK swaps 0.67 for
            // 53.05, which gives 9.80.
            labelWynikNB.Text = (Lr(marker_FK_NB_radioButton2, 53.05, 0.67) * Lr(marker_KKR_NB_radioButton2, 22.76, 0.68)
                * Lr(marker_KKU_NB_radioButton2, 7.94, 0.62) * Lr(marker_NW_NB_radioButton2, 6.77, 0.85)
                * Lr(marker_OH_NB_radioButton2, 6.41, 0.75) * Lr(marker_HJ_NB_radioButton2, 21.17, 0.87)
                * Lr(marker_MD_NB_radio2, 32.96, 0.79) * KnFactor()).ToString("0.00");
        }

        /// <summary>Isolated-marker likelihood ratios (Nyberg 2001).</summary>
        private void calcMarkery_N()
        {
            // Every negative ratio here is 1, so only the markers marked Tak change the product;
            // HJ with KKR gives 6.7 × 5.1 = 34.17.
            labelWynikN.Text = (Lr(marker_FK5_N_radioButton2, 11, 1) * Lr(marker_HJ_N_radioButton2, 6.7, 1)
                * Lr(marker_KKR_N_radioButton2, 5.1, 1) * Lr(marker_OH_N_radioButton2, 1.8, 1)
                * Lr(marker_KKU_N_radioButton2, 1.5, 1) * Lr(marker_Pie_N_radioButton2, 1.5, 1) * KnFactor()).ToString("0.00");
        }

        /// <summary>Scoring index (Benacerraf); a 5 mm nuchal fold counts before 18 weeks.</summary>
        private void calcMarkery_B()
        {
            // && binds tighter than ||, so FK6 counts at any week and FK5 counts only below 18.
            var nuchalFold = marker_FK6_B_radioButton2.Checked || marker_FK5_B_radioButton2.Checked && GetWeeks() < 18;
            // MD and the nuchal fold are worth 2 points each and the other six markers 1 each; for
            // example, IM plus MD is 3, and adding FK5 at week 17 makes 5.
            labelWynikB.Text = (2 * CountTak(marker_MD_B_radioButton2) + (nuchalFold ? 2 : 0) + CountTak(marker_KKU_B_radioButton2,
                marker_KKR_B_radioButton2, marker_Pie_B_radioButton2, marker_OH_B_radioButton2, marker_HJ_B_radioButton2, marker_IM_B_radioButton2)).ToString();
        }

        private void calcMarkery_deVore()
        {
            labelWynikDeVore.Text = CountTak(marker_CUN_DeVore_radioButton2, marker_FK_DeVore_radioButton2, marker_VSD_DeVore_radioButton2,
                marker_DPL_DeVore_radioButton2, marker_Pie_DeVore_radioButton2, marker_WwO_DeVore_radioButton2,
                marker_HJ_DeVore_radioButton2, marker_NZT_DeVore_radioButton2).ToString();
        }
    }
}
