/*
 * Tab page that shows, read-only, the raw command line, the first argument, the model name
 * recorded by CommandLine and the pipe ID. All values are read once in the constructor. The page
 * therefore shows what those static fields held when the Advanced dialog was built, not later
 * changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
    public class Advanced_CommandLine : TabPage
    {
        public Advanced_CommandLine()
        {
            Text = " Command Line ";

            // Show content.
            Label Label1 = new Label();
            Label1.Parent = this;
            Label1.Location = new Point(20, 10);
            // A fixed 360x50 size lets a long command line wrap onto several lines instead of
            // widening the page.
            Label1.Size = new Size(360, 50);
            Label1.Text = "Content : " + CommandLine.Content;

            // Show Arg 1.
            Label Label2 = new Label();
            Label2.Parent = this;
            Label2.Location = new Point(20, 70);
            Label2.Size = new Size(360, 50);
            Label2.Text = "XML : " + CommandLine.Arg1;

            // Show Model.
            Label Label3 = new Label();
            Label3.Parent = this;
            Label3.Location = new Point(20, 130);
            Label3.AutoSize = true;
            Label3.Text = "Model : " + CommandLine.Model;

            // Show Pipe ID.
            Label Label4 = new Label();
            Label4.Parent = this;
            Label4.Location = new Point(20, 150);
            Label4.AutoSize = true;
            Label4.Text = "Pipe ID : " + IPC_Pipe.GetID();
        }
    }
}
