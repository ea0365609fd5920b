/*
 * Tab page that lists, as static notes, the window geometry, window state, pipe interval and
 * hide-window setting held by INI_Manager. The values are formatted once at construction and are
 * not refreshed while the page stays open.
 */
using System.Windows.Forms;

namespace ModelSolver
{
    public class Advanced_INI : TabPage
    {
        public Advanced_INI()
        {
            // Init interface.
            Text = " INI ";
            new Note(this, 20, 20, "Window Top : " + INI_Manager.WindowTop.ToString());
            new Note(this, 20, 35, "Window Left : " + INI_Manager.WindowLeft.ToString());
            new Note(this, 20, 50, "Window High : " + INI_Manager.WindowHigh.ToString());
            new Note(this, 20, 65, "Window Wide : " + INI_Manager.WindowWide.ToString());
            new Note(this, 20, 80, "Window State : " + INI_Manager.WindowState.ToString());
            new Note(this, 20, 95, "Pipe Interval : " + INI_Manager.PipeInterval.ToString());
            new Note(this, 20, 125, "Hide Window : " + INI_Manager.HideWindow.ToString());
        }
    }
}
