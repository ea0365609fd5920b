/*
 * Builds the File menu with Exit as its one child; M_Exit.Create must run first, or the add would
 * read a null or stale Instance.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//===================================
public class M_File
//===================================
{

public static MenuItem Instance;

//-----------------------
public static void Create()
//-----------------------
{
Instance = new MenuItem();
Instance.Text = "File";
M_Exit.Create();
Instance.MenuItems.Add(M_Exit.Instance);
}

} // End class
} // End namespace
