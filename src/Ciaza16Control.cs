namespace Lormebex.Ciaza.Ciaza16
{
    using System.Windows.Forms;

    /// <summary>The host of the pages, one tab each.</summary>
    public class Ciaza16Control : UserControl
    {
        public Ciaza16Control()
        {
            var tabControl = new TabControl { Dock = DockStyle.Fill };
            AddPage(tabControl, "Tydzień ciąży", Page1);
            AddPage(tabControl, "Markery", Page6);
            Controls.Add(tabControl);
        }

        public Page1 Page1 { get; } = new Page1();

        public Page6 Page6 { get; } = new Page6();

        private static void AddPage(TabControl tabControl, string title, UserControl page)
        {
            var tabPage = new TabPage(title);
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabControl.TabPages.Add(tabPage);
        }
    }
}
