/*
 * Auto-sizing text label placed at a given left and top position on either a form or a panel; the
 * two constructors differ only in the parent type.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
{
//=========================
public class Note : Label
//=========================
{
//----------------------------
public Note(Form ParentArg, int LeftArg, int TopArg, string TextArg)
//----------------------------
{
Parent = ParentArg;
Text = TextArg;
AutoSize = true;
Location = new Point(LeftArg,TopArg);
}

//----------------------------
public Note(Panel ParentArg, int LeftArg, int TopArg, string TextArg)
//----------------------------
{
Parent = ParentArg;
Text = TextArg;
AutoSize = true;
Location = new Point(LeftArg,TopArg);
}

} // end class
} // end namespace
