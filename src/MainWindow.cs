/*
 * Sets up the main form: the menu, the status bar and the closing handler, then the window place
 * and state read from the INI settings. It then runs startup work, opens the IPC pipe and creates
 * a timer. On close it stores the window geometry back to the INI settings and ends the thread's
 * message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{

//===================================
public class MainWindow : Form
//===================================
{

/// <summary>
/// Static handle to the constructed window, set first in the constructor so that AppendTitle can
/// reach the form.
/// </summary>
static MainWindow This;

//-----------------
public MainWindow()
//-----------------
{
This = this;
Text = AppMain.AppName;
M_TopLevel.Create();
Menu = M_TopLevel.Instance;
StatusBarManager.Create(this);
FormClosing += new FormClosingEventHandler(OnClosing);

INI_Manager.Load();
StartPosition = FormStartPosition.Manual;
Location = new Point(INI_Manager.WindowLeft, INI_Manager.WindowTop);
Size = new Size(INI_Manager.WindowWide, INI_Manager.WindowHigh);
WindowState = (FormWindowState)INI_Manager.WindowState;

StartupManager.Start();
IPC_Pipe.Open();
new IPC_Timer();

if (!INI_Manager.HideWindow) Show();
}

//----------------------------------------
public static void AppendTitle(string Title)
//----------------------------------------
{
This.Text = AppMain.AppName + " - " + Title;
}

//----------------------------------------
private void OnClosing(object Obj, FormClosingEventArgs EA)
//----------------------------------------
{
// Keep the place of a normal window; a minimized or maximized one keeps its last.
if (WindowState == FormWindowState.Normal) {
   INI_Manager.WindowTop = Top;
   INI_Manager.WindowLeft = Left;
   INI_Manager.WindowHigh = Height;
   INI_Manager.WindowWide = Width;
   }
INI_Manager.WindowState = (int)WindowState;
INI_Manager.Save();
Application.ExitThread();
}

} // End class
} // End namespace
