/*
 * Advanced dialog that stacks five diagnostic tab pages in a tab control filling the client area,
 * with a 40-pixel panel at the bottom holding an OK button. Each tab page builds its content in
 * its own constructor, so every page captures its data at the moment this dialog is constructed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
    public class Advanced_Dialog : Form
    {
        public Advanced_Dialog()
        {
            Text = AppMain.AppName + " - Advanced";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(610, 420);
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            ShowInTaskbar = false;

            // Make tab.
            TabControl Tabber = new TabControl();
            Tabber.Parent = this;
            // Fill takes whatever space is left after the bottom-docked OK panel added below.
            Tabber.Dock = DockStyle.Fill;
            Tabber.Multiline = true;
            Tabber.Controls.Add(new Advanced_CommandLine());
            Tabber.Controls.Add(new Advanced_Pipe());
            Tabber.Controls.Add(new Advanced_INI());
            Tabber.Controls.Add(new Advanced_Messages());
            Tabber.Controls.Add(new Advanced_Parsing());

            // Show OK button.
            Panel OKPanel = new Panel();
            OKPanel.Parent = this;
            OKPanel.Size = new Size(0, 40);
            OKPanel.Dock = DockStyle.Bottom;
            Button Btn = new Button();
            Btn.Parent = OKPanel;
            Btn.Text = "OK";
            Btn.Size = new Size(70, 20);
            Btn.Location = new Point(50, 10);
            // Setting DialogResult means a click closes the dialog when it is shown with
            // ShowDialog and returns OK to the caller.
            Btn.DialogResult = DialogResult.OK;
        }
    }
}
