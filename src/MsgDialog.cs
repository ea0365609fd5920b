/*
 * Show beeps, opens a modal message window with OK, Stop and Exit buttons, and disposes the window
 * once it closes. Stop clears the static Active flag, so later Show calls in the process return at
 * once with no sound or window. Exit ends the process immediately.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
{

//==========================
public class MsgDialog : Form
//==========================
{

static bool Active = true;

//---------------------------
public static void Show(string Msg)
//---------------------------
{
if (!Active) return;
Sounds.Beep();
MsgDialog MD = new MsgDialog(Msg);
MD.ShowDialog();
// ShowDialog does not dispose the form when it closes, so it is disposed here.
MD.Dispose();
}

//-------------
Button OK;
Button Stop;
Button Exit;

//----------------------------
public MsgDialog(string Msg)
//----------------------------
{

Text = AppMain.AppName + " - MsgDialog";

ClientSize = new Size(400,520);
MaximizeBox = false;
MinimizeBox = false;
ControlBox = false;
ShowInTaskbar = false;
StartPosition = FormStartPosition.CenterParent;
FormBorderStyle = FormBorderStyle.FixedDialog;

OK = new Button();
OK.Parent = this;
OK.Location = new Point(20,480);
OK.Size = new Size(50,20);
OK.Text = "OK";
OK.DialogResult = DialogResult.OK;

Stop = new Button();
Stop.Parent = this;
Stop.Location = new Point(90,480);
Stop.Size = new Size(50,20);
Stop.Text = "Stop";
// Giving Stop a DialogResult makes the click close the dialog as well as run StopClicked.
Stop.DialogResult = DialogResult.OK;
Stop.Click += new EventHandler(StopClicked);

Exit = new Button();
Exit.Parent = this;
Exit.Location = new Point(160,480);
Exit.Size = new Size(50,20);
Exit.Text = "Exit";
// Exit has no DialogResult; ExitClicked ends the process instead of closing the form.
Exit.Click += new EventHandler(ExitClicked);

Label Note = new Label();
Note.Parent = this;
Note.Location = new Point(20,10);
Note.AutoSize = true;
Note.Text = Msg;
}

//---------------------------------
void StopClicked(object Obj, EventArgs EA)
//---------------------------------
{
Active = false;
}

//---------------------------------
void ExitClicked(object Obj, EventArgs EA)
//---------------------------------
{
Environment.Exit(0);
}

} // end class
} // end namespace
