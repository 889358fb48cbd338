/*
 * Connects radio-button CheckedChanged events on a user control to recalculation routines, grouped
 * by scheme. Changes in the DeVore, NB, B and N groups call calcMarkery_deVore, calcMarkery_NB,
 * calcMarkery_B or calcMarkery_N, and the KN and Rasa choices call calcMarkery. Four NB handlers
 * first copy the NB answer for one marker into the matching buttons of other schemes, then
 * recompute. They share the isChangeCheck flag, which stops copying from starting again while
 * those assignments raise their own events. GetWeeks reads a week count from the first page of the
 * enclosing Ciaza16Control.
 */
namespace Lormebex.Ciaza.Ciaza16
{
    using System.Windows.Forms;
    using Lormebex.Common;
    
    public partial class Page6 : System.Windows.Forms.UserControl
    {
        private void marker_NW_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            // isChangeCheck works as a guard. It is cleared for the length of the copy, so any
            // handler that tests it while the assignments below fire CheckedChanged on other
            // buttons skips its own copy step.
            if (isChangeCheck)
            {
                isChangeCheck = false;

                // Assignment is right-associative, so the NB value is written to DeVore first,
                // then N, then B. For example, with NB button1 checked, all three button1s become
                // checked and the next statement unchecks the three button2s.
                marker_Pie_B_radioButton1.Checked = marker_Pie_N_radioButton1.Checked = marker_Pie_DeVore_radioButton1.Checked = marker_NW_NB_radioButton1.Checked;
                // Both buttons of each pair are set explicitly, so every scheme ends up holding
                // the same pair of values as NB.
                marker_Pie_B_radioButton2.Checked = marker_Pie_N_radioButton2.Checked = marker_Pie_DeVore_radioButton2.Checked = marker_NW_NB_radioButton2.Checked;

                // The flag is restored only after both rows are assigned, so neither half of the
                // copy can set off a nested copy.
                isChangeCheck = true;
            }
            // This call runs outside the guard, so NB is recomputed even when the handler is
            // entered with the flag cleared and the copy is skipped.
            calcMarkery_NB();
        }

        private void marker_OH_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (isChangeCheck)
            {
                isChangeCheck = false;

                // OH is mirrored only into the B and N schemes, not into DeVore.
                marker_OH_B_radioButton1.Checked = marker_OH_N_radioButton1.Checked = marker_OH_NB_radioButton1.Checked;
                marker_OH_B_radioButton2.Checked = marker_OH_N_radioButton2.Checked = marker_OH_NB_radioButton2.Checked;

                isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_HJ_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (isChangeCheck)
            {
                isChangeCheck = false;

                // The HJ answer is mirrored from NB into three schemes: DeVore, B and N.
                marker_HJ_DeVore_radioButton1.Checked = marker_HJ_B_radioButton1.Checked = marker_HJ_N_radioButton1.Checked = marker_HJ_NB_radioButton1.Checked;
                marker_HJ_DeVore_radioButton2.Checked = marker_HJ_B_radioButton2.Checked = marker_HJ_N_radioButton2.Checked = marker_HJ_NB_radioButton2.Checked;

                // Restoring the flag lets the next user change copy again.
                isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_MD_NB_radio1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (isChangeCheck)
            {
                isChangeCheck = false;

                // MD has a counterpart only in the B scheme, and its NB buttons are named radio1
                // and radio2 rather than radioButton1 and radioButton2.
                marker_MD_B_radioButton1.Checked = marker_MD_NB_radio1.Checked;
                marker_MD_B_radioButton2.Checked = marker_MD_NB_radio2.Checked;

                isChangeCheck = true;
            }
            // The B scheme's own MD handler calls calcMarkery_B when these assignments change its
            // buttons. This call only refreshes NB.
            calcMarkery_NB();
        }

        //KN

        private void marker_KN_radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Hipoplazja group box is usable only while KN button3 is checked. Disabling a
            // group box also disables the controls inside it, so its choices cannot be edited in
            // any other KN state. calcMarkery then recomputes with the new state.
            groupBoxHipoplazja.Enabled = marker_KN_radioButton3.Checked;
            calcMarkery();
        }

        private void radioButtonRasaKaukaska_CheckedChanged(object sender, System.EventArgs e)
        {
            // The three Rasa buttons, Kaukaska, Afro and Srednia, all trigger the same full
            // recalculation through calcMarkery.
            calcMarkery();
        }

        private void radioButtonRasaAfro_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery();
        }

        //DeVore
        private void marker_CUN_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_FK_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_VSD_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_DPL_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_Pie_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_OH_NB_radioButton2_CheckedChanged_1(object sender, System.EventArgs e)
        {
            // This handler only recomputes and copies nothing, unlike
            // marker_OH_NB_radioButton2_CheckedChanged, which also mirrors OH into B and N.
            calcMarkery_NB();
        }

        private void marker_WwO_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_HJ_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_NZT_DeVore_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_deVore();
        }

        //NB
        private void marker_KKU_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_FK_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_KKR_NB_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_NW_NB_radioButton2_CheckedChanged_1(object sender, System.EventArgs e)
        {
            // Recompute only. The copy of NW into the other schemes is done by
            // marker_NW_NB_radioButton2_CheckedChanged.
            calcMarkery_NB();
        }

        private void marker_HJ_NB_radioButton2_CheckedChanged_1(object sender, System.EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_MD_NB_radio2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_NB();
        }

        //B
        private void marker_KKU_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each B-scheme marker handler below calls the same routine, so a change in any one of
            // them recomputes the whole B result.
            calcMarkery_B();
        }

        private void marker_FK6_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_KKR_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_FK5_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_IM_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_Pie_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_OH_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_HJ_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_MD_B_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_B();
        }

        //N
        private void marker_KKU_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            // The N-scheme handlers follow the same pattern as B, each sending its change to
            // calcMarkery_N.
            calcMarkery_N();
        }

        private void marker_FK5_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_KKR_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_Pie_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_OH_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_HJ_N_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery_N();
        }

        private void radioButtonRasaSrednia_CheckedChanged(object sender, System.EventArgs e)
        {
            calcMarkery();
        }

        private void marker_KN_radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            
        }

        private double GetWeeks()
        {
            // Util.GetParent is asked for the enclosing Ciaza16Control. If it returns anything
            // that is not a Ciaza16Control, the as cast gives null and reading Page1 throws
            // NullReferenceException. Call this only while the page is hosted inside such a
            // control.
            return (Util.GetParent(this, typeof(Ciaza16Control)) as Ciaza16Control).Page1.Weeks;
        }

        private void textMAsn_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
