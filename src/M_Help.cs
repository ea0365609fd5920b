/*
 * Builds the Help menu with About as its one child; M_About.Create runs first so the freshly made
 * item is the one added.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//===================================
public class M_Help
//===================================
{

public static MenuItem Instance;

//-----------------------
public static void Create()
//-----------------------
{
Instance = new MenuItem();
Instance.Text = "Help";
M_About.Create();
Instance.MenuItems.Add(M_About.Instance);
}

} // End class
} // End namespace
