/*
 * Supplies the Help menu's About item. Create runs the constructor, which stores a fresh MenuItem
 * in the static Instance and hooks its click to open an AboutDialogBox as a modal dialog.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{

//===================================
public class M_About
//===================================
{

public static MenuItem Instance;


//-----------------
public M_About()
//-----------------
{
Instance = new MenuItem();
Instance.Text = "About";
Instance.Click += new EventHandler(OnClick);   
}

//----------------------------------------
private void OnClick(object Obj, EventArgs EA)
//----------------------------------------
{
AboutDialogBox ADB = new AboutDialogBox();
ADB.ShowDialog();
}

//-----------------------
public static void Create()
//-----------------------
{
new M_About();
}

} // End class
} // End namespace
