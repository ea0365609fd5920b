/*
 * Shows a plain message box titled with the application name.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//===================
public class MsgBox
//===================
{

//---------------------
public static void Show(string TextArg)
//---------------------
{
MessageBox.Show(TextArg, AppMain.AppName);
}

} // end class
} // end namespace
