/*
 * Offers the week count through a spinner and hands it to callers as a double.
 */
namespace Lormebex.Ciaza.Ciaza16
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The gestational age in whole weeks.</summary>
    public class Page1 : UserControl
    {
        /// <summary>
        /// The range is 0 to 42 with no decimals, starting at 20; setting Value outside that range
        /// throws.
        /// </summary>
        private readonly NumericUpDown numericTygodnie = new NumericUpDown { Maximum = 42, Value = 20, Location = new Point(110, 10) };

        public Page1()
        {
            Controls.Add(new Label { Text = "Tydzień ciąży", AutoSize = true, Location = new Point(10, 12) });
            Controls.Add(numericTygodnie);
        }

        public double Weeks
        {
            get { return (double)numericTygodnie.Value; }
        }
    }
}
