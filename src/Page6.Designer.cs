namespace Lormebex.Ciaza.Ciaza16
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Page6
    {
        private bool isChangeCheck = true;

        private RadioButton marker_KKU_NB_radioButton2, marker_FK_NB_radioButton2, marker_KKR_NB_radioButton2,
            marker_NW_NB_radioButton1, marker_NW_NB_radioButton2, marker_HJ_NB_radioButton1, marker_HJ_NB_radioButton2,
            marker_MD_NB_radio1, marker_MD_NB_radio2, marker_OH_NB_radioButton1, marker_OH_NB_radioButton2;

        private RadioButton marker_CUN_DeVore_radioButton2, marker_FK_DeVore_radioButton2, marker_VSD_DeVore_radioButton2,
            marker_DPL_DeVore_radioButton2, marker_Pie_DeVore_radioButton1, marker_Pie_DeVore_radioButton2,
            marker_WwO_DeVore_radioButton2, marker_HJ_DeVore_radioButton1, marker_HJ_DeVore_radioButton2, marker_NZT_DeVore_radioButton2;

        private RadioButton marker_KKU_B_radioButton2, marker_FK6_B_radioButton2, marker_KKR_B_radioButton2,
            marker_FK5_B_radioButton2, marker_IM_B_radioButton2, marker_Pie_B_radioButton1, marker_Pie_B_radioButton2,
            marker_OH_B_radioButton1, marker_OH_B_radioButton2, marker_HJ_B_radioButton1, marker_HJ_B_radioButton2,
            marker_MD_B_radioButton1, marker_MD_B_radioButton2;

        private RadioButton marker_KKU_N_radioButton2, marker_FK5_N_radioButton2, marker_KKR_N_radioButton2,
            marker_Pie_N_radioButton1, marker_Pie_N_radioButton2, marker_OH_N_radioButton1, marker_OH_N_radioButton2,
            marker_HJ_N_radioButton1, marker_HJ_N_radioButton2;

        private RadioButton marker_KN_radioButton1, marker_KN_radioButton2, marker_KN_radioButton3,
            radioButtonRasaKaukaska, radioButtonRasaAfro, radioButtonRasaSrednia;

        private Label labelWynikNB, labelWynikDeVore, labelWynikB, labelWynikN;

        private GroupBox groupBoxHipoplazja;

        public Page6()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var nb = AddGroup("NB", 290);
            AddMarker(nb, "KKU", out _, out marker_KKU_NB_radioButton2, marker_KKU_NB_radioButton2_CheckedChanged);
            AddMarker(nb, "FK", out _, out marker_FK_NB_radioButton2, marker_FK_NB_radioButton2_CheckedChanged);
            AddMarker(nb, "KKR", out _, out marker_KKR_NB_radioButton2, marker_KKR_NB_radioButton2_CheckedChanged);
            AddMarker(nb, "NW", out marker_NW_NB_radioButton1, out marker_NW_NB_radioButton2, marker_NW_NB_radioButton2_CheckedChanged_1, marker_NW_NB_radioButton2_CheckedChanged);
            AddMarker(nb, "HJ", out marker_HJ_NB_radioButton1, out marker_HJ_NB_radioButton2, marker_HJ_NB_radioButton2_CheckedChanged_1, marker_HJ_NB_radioButton2_CheckedChanged);
            AddMarker(nb, "MD", out marker_MD_NB_radio1, out marker_MD_NB_radio2, marker_MD_NB_radio2_CheckedChanged, marker_MD_NB_radio1_CheckedChanged);
            AddMarker(nb, "OH", out marker_OH_NB_radioButton1, out marker_OH_NB_radioButton2, marker_OH_NB_radioButton2_CheckedChanged_1, marker_OH_NB_radioButton2_CheckedChanged);
            labelWynikNB = AddResult(nb);

            var deVore = AddGroup("DeVore", 290);
            AddMarker(deVore, "CUN", out _, out marker_CUN_DeVore_radioButton2, marker_CUN_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "FK", out _, out marker_FK_DeVore_radioButton2, marker_FK_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "VSD", out _, out marker_VSD_DeVore_radioButton2, marker_VSD_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "DPL", out _, out marker_DPL_DeVore_radioButton2, marker_DPL_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "Pie", out marker_Pie_DeVore_radioButton1, out marker_Pie_DeVore_radioButton2, marker_Pie_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "WwO", out _, out marker_WwO_DeVore_radioButton2, marker_WwO_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "HJ", out marker_HJ_DeVore_radioButton1, out marker_HJ_DeVore_radioButton2, marker_HJ_DeVore_radioButton2_CheckedChanged);
            AddMarker(deVore, "NZT", out _, out marker_NZT_DeVore_radioButton2, marker_NZT_DeVore_radioButton2_CheckedChanged);
            labelWynikDeVore = AddResult(deVore);

            var b = AddGroup("B", 290);
            AddMarker(b, "KKU", out _, out marker_KKU_B_radioButton2, marker_KKU_B_radioButton2_CheckedChanged);
            AddMarker(b, "FK6", out _, out marker_FK6_B_radioButton2, marker_FK6_B_radioButton2_CheckedChanged);
            AddMarker(b, "KKR", out _, out marker_KKR_B_radioButton2, marker_KKR_B_radioButton2_CheckedChanged);
            AddMarker(b, "FK5", out _, out marker_FK5_B_radioButton2, marker_FK5_B_radioButton2_CheckedChanged);
            AddMarker(b, "IM", out _, out marker_IM_B_radioButton2, marker_IM_B_radioButton2_CheckedChanged);
            AddMarker(b, "Pie", out marker_Pie_B_radioButton1, out marker_Pie_B_radioButton2, marker_Pie_B_radioButton2_CheckedChanged);
            AddMarker(b, "OH", out marker_OH_B_radioButton1, out marker_OH_B_radioButton2, marker_OH_B_radioButton2_CheckedChanged);
            AddMarker(b, "HJ", out marker_HJ_B_radioButton1, out marker_HJ_B_radioButton2, marker_HJ_B_radioButton2_CheckedChanged);
            AddMarker(b, "MD", out marker_MD_B_radioButton1, out marker_MD_B_radioButton2, marker_MD_B_radioButton2_CheckedChanged);
            labelWynikB = AddResult(b);

            var n = AddGroup("N", 290);
            AddMarker(n, "KKU", out _, out marker_KKU_N_radioButton2, marker_KKU_N_radioButton2_CheckedChanged);
            AddMarker(n, "FK5", out _, out marker_FK5_N_radioButton2, marker_FK5_N_radioButton2_CheckedChanged);
            AddMarker(n, "KKR", out _, out marker_KKR_N_radioButton2, marker_KKR_N_radioButton2_CheckedChanged);
            AddMarker(n, "Pie", out marker_Pie_N_radioButton1, out marker_Pie_N_radioButton2, marker_Pie_N_radioButton2_CheckedChanged);
            AddMarker(n, "OH", out marker_OH_N_radioButton1, out marker_OH_N_radioButton2, marker_OH_N_radioButton2_CheckedChanged);
            AddMarker(n, "HJ", out marker_HJ_N_radioButton1, out marker_HJ_N_radioButton2, marker_HJ_N_radioButton2_CheckedChanged);
            labelWynikN = AddResult(n);

            var kn = AddGroup("Kość nosowa", 100);
            marker_KN_radioButton1 = AddRadio(kn, "Prawidłowa", 10, 20, null);
            marker_KN_radioButton2 = AddRadio(kn, "Nie oceniono", 10, 45, marker_KN_radioButton2_CheckedChanged);
            marker_KN_radioButton3 = AddRadio(kn, "Hipoplazja", 10, 70, marker_KN_radioButton3_CheckedChanged);
            groupBoxHipoplazja = AddGroup("Hipoplazja", 100);
            groupBoxHipoplazja.Enabled = false;

            var rasa = AddGroup("Rasa", 100);
            radioButtonRasaKaukaska = AddRadio(rasa, "Kaukaska", 10, 20, radioButtonRasaKaukaska_CheckedChanged);
            radioButtonRasaAfro = AddRadio(rasa, "Afro", 10, 45, radioButtonRasaAfro_CheckedChanged);
            radioButtonRasaSrednia = AddRadio(rasa, "Średnia", 10, 70, radioButtonRasaSrednia_CheckedChanged);
        }

        private GroupBox AddGroup(string title, int height)
        {
            var groupBox = new GroupBox { Text = title, Location = new Point(Controls.Count % 4 * 170, Controls.Count / 4 * 295), Size = new Size(165, height) };
            Controls.Add(groupBox);
            return groupBox;
        }

        /// <summary>A marker's pair in a panel of its own, below the group's last row.</summary>
        private static void AddMarker(GroupBox groupBox, string name, out RadioButton nie, out RadioButton tak, EventHandler takChanged, EventHandler nieChanged = null)
        {
            var panel = new Panel { Location = new Point(5, 18 + groupBox.Controls.Count * 26), Size = new Size(155, 24) };
            nie = AddRadio(panel, "Nie", 45, 0, nieChanged);
            tak = AddRadio(panel, "Tak", 100, 0, takChanged);
            panel.Controls.Add(new Label { Text = name, Location = new Point(0, 4), AutoSize = true });
            groupBox.Controls.Add(panel);
        }

        /// <summary>A radio button, checked when first in its container, wired after that.</summary>
        private static RadioButton AddRadio(Control parent, string text, int x, int y, EventHandler checkedChanged)
        {
            var radioButton = new RadioButton { Text = text, Location = new Point(x, y), AutoSize = true, Checked = parent.Controls.Count == 0 };
            radioButton.Size = radioButton.PreferredSize; // Mono leaves an AutoSize radio button at its default width.
            radioButton.CheckedChanged += checkedChanged;
            parent.Controls.Add(radioButton);
            return radioButton;
        }

        private static Label AddResult(GroupBox groupBox)
        {
            var label = new Label { Location = new Point(10, 22 + groupBox.Controls.Count * 26), AutoSize = true };
            groupBox.Controls.Add(label);
            return label;
        }
    }
}
