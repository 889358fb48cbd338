/*
 * Builds a fill-docked tab control that shows Page1 on the first tab and Page6 on the second. Both
 * pages are read-only properties, made once per host.
 */
namespace Lormebex.Ciaza.Ciaza16
{
    using System.Windows.Forms;

    /// <summary>The host of the pages, one tab each.</summary>
    public class Ciaza16Control : UserControl
    {
        public Ciaza16Control()
        {
            var tabControl = new TabControl { Dock = DockStyle.Fill };
            tabControl.TabPages.Add("Tydzień ciąży");
            tabControl.TabPages.Add("Markery");
            // Property initializers run before this constructor body, so both pages already exist
            // here.
            tabControl.TabPages[0].Controls.Add(Page1);
            tabControl.TabPages[1].Controls.Add(Page6);
            Controls.Add(tabControl);
        }

        public Page1 Page1 { get; } = new Page1 { Dock = DockStyle.Fill };

        public Page6 Page6 { get; } = new Page6 { Dock = DockStyle.Fill };
    }
}
