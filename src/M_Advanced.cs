/*
 * Supplies the top-level Advanced menu item. Create runs the constructor, which replaces the
 * static Instance with a new MenuItem whose click opens an Advanced_Dialog modally and waits for
 * it to close.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{

//===================================
public class M_Advanced
//===================================
{

public static MenuItem Instance;


//-----------------
public M_Advanced()
//-----------------
{
Instance = new MenuItem();
Instance.Text = "Advanced";
Instance.Click += new EventHandler(OnClick);   
}

//----------------------------------------
private void OnClick(object Obj, EventArgs EA)
//----------------------------------------
{
Advanced_Dialog AD = new Advanced_Dialog();
AD.ShowDialog();
}

//-----------------------
public static void Create()
//-----------------------
{
new M_Advanced();
}

} // End class
} // End namespace
