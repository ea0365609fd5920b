/*
 * Strip 40 pixels tall docked at the bottom of a form, holding an OK button whose DialogResult
 * closes a modal form with OK.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
{
//========================
public class OKButton : Panel
//========================
{
//-----------------------
public OKButton(Form ParentArg)
//-----------------------
{

Parent = ParentArg;
// The width of 0 is overridden because bottom docking stretches the panel across the form.
Size = new Size(0,40);
Dock = DockStyle.Bottom;

Button OK = new Button();
OK.Parent = this;
OK.Text = "OK";
OK.Size = new Size(70,20);
OK.Location = new Point(50,10);
OK.DialogResult = DialogResult.OK;
}

} // end class
} // end namespace
