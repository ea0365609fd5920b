/*
 * Builds the main menu bar. Each submenu's Create runs before its Instance is read, and the order
 * of the adds sets the left-to-right order File, Advanced, Help.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//======================================
public class M_TopLevel
//======================================
{

public static MainMenu Instance;

//-----------------------
public static void Create()
//-----------------------
{
Instance = new MainMenu();
M_File.Create();
M_Advanced.Create();
M_Help.Create();
Instance.MenuItems.Add(M_File.Instance);
Instance.MenuItems.Add(M_Advanced.Instance);
Instance.MenuItems.Add(M_Help.Instance);
}

} // End class
} // End namespace
