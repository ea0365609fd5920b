/*
 * Supplies the File menu's Exit item. Create builds a new MenuItem into the static Instance, and
 * clicking it calls Application.Exit to close the application's windows and end its message loops.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{

//===================================
public class M_Exit
//===================================
{

public static MenuItem Instance;


//-----------------
public M_Exit()
//-----------------
{
Instance = new MenuItem();
Instance.Text = "Exit";
Instance.Click += new EventHandler(OnClick);   
}

//----------------------------------------
private void OnClick(object Obj, EventArgs EA)
//----------------------------------------
{
Application.Exit();
}

//-----------------------
public static void Create()
//-----------------------
{
new M_Exit();
}

} // End class
} // End namespace
