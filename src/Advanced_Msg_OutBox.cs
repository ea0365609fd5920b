/*
 * Panel that shows the message archive kept by IPC_OutBox. It has a status line with message and
 * byte counts, a read-only scrolling text box with the archive text, and Refresh and Clear
 * buttons. The panel keeps no message data of its own: each refresh pulls the count, size and text
 * from IPC_OutBox. Clear empties that archive and then re-reads it. It is placed 300 pixels from
 * the left so that it sits beside the 300-pixel-wide inbox panel on the shared tab page.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ModelSolver
{
    public class Advanced_Msg_OutBox : Panel
    {
        /// <summary>
        /// Each constructed panel overwrites this, so it refers to the most recently created
        /// instance, even after its dialog has closed.
        /// </summary>
        public static Advanced_Msg_OutBox This;

        // Controls.
        private Label Messages;
        private TextBox Box;
        private Button RefreshBox;
        private Button ClearBox;

        // Content.
        private static StringBuilder Content = new StringBuilder(10000);

        public Advanced_Msg_OutBox(TabPage ParentArg)
        {
            // Init interface.
            Parent = ParentArg;
            This = this;
            Location = new Point(300, 0);
            Size = new Size(300, 340);

            // State line.
            Messages = new Label();
            Messages.Parent = this;
            Messages.Location = new Point(10, 10);
            Messages.AutoSize = true;

            // Text area.
            Box = new TextBox();
            Box.Parent = this;
            Box.Location = new Point(10, 30);
            Box.Size = new Size(280, 260);
            Box.Multiline = true;
            // With wrapping off and both scroll bars, each archived line stays on one row and long
            // lines scroll horizontally.
            Box.WordWrap = false;
            Box.ReadOnly = true;
            Box.ScrollBars = ScrollBars.Both;

            // Refresh button.
            RefreshBox = new Button();
            RefreshBox.Parent = this;
            RefreshBox.Location = new Point(10, 300);
            RefreshBox.Size = new Size(70, 20);
            RefreshBox.Text = "Refresh";
            RefreshBox.Click += new EventHandler(OnRefreshBox);

            // Clear button.
            ClearBox = new Button();
            ClearBox.Parent = this;
            ClearBox.Location = new Point(90, 300);
            ClearBox.Size = new Size(70, 20);
            ClearBox.Text = "Clear";
            ClearBox.Click += new EventHandler(OnClearBox);

            // Populate.
            RefreshPanel();
        }

        // All messages.
        private void OnRefreshBox(Object Obj, EventArgs EA)
        {
            RefreshPanel();
        }

        // Clear messages.
        private void OnClearBox(Object Obj, EventArgs EA)
        {
            // The archive is cleared first, so the refresh that follows shows its emptied state
            // rather than the old counts.
            IPC_OutBox.ClearArchive();
            RefreshPanel();
        }

        // Refresh message count.
        private void RefreshPanel()
        {
            string State = "";
            State += "Out Box   ";
            State += "Messages : " + IPC_OutBox.GetArchiveCount().ToString() + "   ";
            State += "Bytes : " + IPC_OutBox.GetArchiveBytes().ToString();
            Messages.Text = State;
            Box.Text = IPC_OutBox.GetArchive();
        }
    }
}
