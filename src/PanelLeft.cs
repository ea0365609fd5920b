/*
 * Panel docked to a form's left edge, 200 pixels wide; its height follows the form.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
{
//=========================
public class PanelLeft : Panel
//=========================
{

//-----------------------
public PanelLeft(Form ParentArg)
//-----------------------
{
Parent = ParentArg;
Size = new Size (200,0);
Dock = DockStyle.Left;
}
}
};
