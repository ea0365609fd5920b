using System.Windows.Forms;


namespace ModelSolver
{
    /// <summary>
    /// This class manages the StatusBar.
    /// </summary>
    public class StatusBarManager {
        /// <summary>
        /// Panel is null until Create runs. ShowText, AddText and ClearText all dereference it, so
        /// Create must come first.
        /// </summary>
        public static StatusBarPanel Panel;


        /// <summary>
        /// Creates a StatusBar with a Panel on the Form and keeps the Panel as a 
        /// publicly accessible variable.
        /// </summary>
        /// <param name="Parent">The primary form class of the project.</param>
        public static void Create(Form Parent)
        {
            //bring statusbar and add to form
            StatusBar SB = new StatusBar();
            SB.Parent = Parent;
            Parent.Controls.Add(SB);


            //bring panel and set up
            Panel = new StatusBarPanel();
            Panel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            // Spring lets this single panel take all of the bar's remaining width.
            Panel.AutoSize = StatusBarPanelAutoSize.Spring;


            //show statusbar
            SB.ShowPanels = true;
            SB.Panels.Add(Panel);


            //boot message
            ShowText(" Ready.");
        }

        /// <summary>
        /// Removes the current message in the Status bar, if any, and replaces it with Message
        /// </summary>
        /// <param name="Message">The message to display in the Status bar.</param>
        public static void ShowText(string Message)
        {
            Panel.Text = Message;
        }

        /// <summary>
        /// Adds the specified message to the  current message in the Status bar, if any.
        /// </summary>
        /// <param name="Message">The message to display in the Status bar.</param>
        public static void AddText(string Message)
        {
            // The message is appended without a separator, so callers supply any spacing.
            Panel.Text = Panel.Text + Message;
        }

        public static void ClearText()
        {
            Panel.Text = "";
        }
    }
}
