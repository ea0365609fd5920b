/*
 * Panel that fills the form area left over by the other docked controls.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//=========================
public class PanelRight : Panel
//=========================
{

//-----------------------
public PanelRight(Form ParentArg)
//-----------------------
{
Parent = ParentArg;
Dock = DockStyle.Fill;
}
} // end class
}
