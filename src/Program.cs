/*
 * Starts the app with a 720 by 480 window filled by a single Ciaza16Control.
 */
namespace Lormebex.Ciaza.Ciaza16
{
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [System.STAThread]
        private static void Main()
        {
            var form = new Form { Text = "Ciąża", Width = 720, Height = 480 };
            form.Controls.Add(new Ciaza16Control { Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
