/*
 * Tab page that shows the executable's file name and folder, a fixed running status, and a block
 * of parsing metrics text taken from PMetrics once, when the page is built.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ModelSolver
{
    public class Advanced_Parsing : TabPage
    {
        public Advanced_Parsing()
        {
            Text = " Parsing ";

            // Title.
            new Note(this, 10, 10, "Model Solver");

            // Status.
            string Path = Application.ExecutablePath;
            new Note(this, 20, 30, "Name : " + System.IO.Path.GetFileName(Path));
            new Note(this, 20, 45, "Directory : " + System.IO.Path.GetDirectoryName(Path));
            new Note(this, 20, 60, "Status : Running");

            // Metrics.
            Label Label1 = new Label();
            Label1.Parent = this;
            Label1.Location = new Point(10, 80);
            // The fixed 260x150 area wraps the metrics text, and any text below that height is cut
            // off.
            Label1.Size = new Size(260, 150);
            Label1.Text = PMetrics.Get();
        }
    }
}
