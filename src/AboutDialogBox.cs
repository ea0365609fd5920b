/*
 * Builds a fixed-size, centered About dialog with no taskbar entry, showing the application icon,
 * a name line, a build date and a block of static contact and support lines. Every control is
 * placed by absolute pixel coordinates. Within a group each Note sits 15 pixels below the one
 * above, and groups are 25 pixels apart, so inserting a line means shifting every Y value beneath
 * it. The build date is the only content worked out at run time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ModelSolver
{
    public class AboutDialogBox : Form
    {
        public AboutDialogBox()
        {
            Text = "About " + AppMain.AppName;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 420);
            MaximizeBox = false;
            MinimizeBox = false;
            // Without the control box the title bar has no close button, so the button added at
            // the end of the constructor is how the dialog is dismissed.
            ControlBox = false;
            ShowInTaskbar = false;

            // Show image.
            Icon Img = ResourceManager.GetAppIcon();
            PictureBox Pic = new PictureBox();
            Pic.Parent = this;
            Pic.Image = Img.ToBitmap();
            Pic.SizeMode = PictureBoxSizeMode.AutoSize;
            Pic.Location = new Point(50, 10);

            // Show info.
            new Note(this, 50, 50, "Model Solver");
            new Note(this, 50, 70, "Version : 1.0.16");
            // The build date is the last-write time of the running assembly file, not a compile
            // timestamp, so copying or touching the executable changes what is shown.
            string ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            FileInfo FI = new FileInfo(ExePath);
            DateTime DT = FI.LastWriteTime;
            // The parts are joined without zero padding, so a single-digit month or day prints as
            // one digit.
            string BuildTime = DT.Year + "-" + DT.Month + "-" + DT.Day;
            new Note(this, 50, 85, "Build : " + BuildTime);
            new Note(this, 50, 110, "Research Group");
            new Note(this, 50, 125, "Sample Institute");
            new Note(this, 50, 140, "Anytown 00000");
            new Note(this, 50, 165, "Dr. Alex Doe");
            new Note(this, 50, 180, "Department of Physiology and Biophysics");
            new Note(this, 50, 195, "support@vendor.example");
            new Note(this, 50, 220, "Dr. Sam Roe");
            new Note(this, 50, 235, "Department of Physiology and Biophysics");
            new Note(this, 50, 250, "sroe@institute.example");
            new Note(this, 50, 275, "Dr. Pat Poe");
            new Note(this, 50, 290, "Department of Emergency Medicine");
            new Note(this, 50, 305, "ppoe@institute.example");
            new Note(this, 50, 330, "www.project.example");
            new Note(this, 50, 355, "Supported by NSF EPSCoR, NIH and NASA.");
            new OKButton(this);
        }
    }
}
