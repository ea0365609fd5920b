/*
 * Tab page for inspecting and tuning the pipe polling timer. It shows whether IPC_Timer is active,
 * the pipe ID and the current interval in milliseconds. The user can type a new interval and apply
 * it, or restore the default. The interval label and input box are static fields so the static
 * RefreshInterval can reach them, and each new page replaces them. After a change the label is
 * re-read from IPC_Timer instead of echoing the typed text, so it shows the value the timer holds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
{
    public class Advanced_Pipe : TabPage
    {
        // Controls.
        public static Label Interval;
        public static TextBox NewInterval;

        public Advanced_Pipe()
        {
            // Init interface.
            Text = " Pipe ";

            // Active.
            string Active;
            if (IPC_Timer.IsActive())
                Active = "Yes";
            else
                Active = "No";

            // Show active.
            Label Label1 = new Label();
            Label1.Parent = this;
            Label1.Text = "Active : " + Active;
            Label1.AutoSize = true;
            Label1.Location = new Point(10, 6);

            // ID.
            Label Label2 = new Label();
            Label2.Parent = this;
            Label2.Text = "ID : " + IPC_Pipe.GetID();
            Label2.AutoSize = true;
            Label2.Location = new Point(10, 26);

            // Interval.
            Interval = new Label();
            Interval.Parent = this;
            Interval.Text = "Interval (MS) : " + IPC_Timer.GetInterval();
            Interval.AutoSize = true;
            Interval.Location = new Point(10, 46);
            RefreshInterval();

            // Show change label.
            Label Label4 = new Label();
            Label4.Parent = this;
            Label4.Text = "Change";
            Label4.AutoSize = true;
            Label4.Location = new Point(30, 70);

            // New interval.
            NewInterval = new TextBox();
            NewInterval.Parent = this;
            NewInterval.Location = new Point(80, 68);
            NewInterval.Size = new Size(50, 20);

            // Apply button.
            Button Btn1 = new Button();
            Btn1.Parent = this;
            Btn1.Text = "Apply";
            Btn1.Location = new Point(140, 64);
            Btn1.Size = new Size(50, 25);
            Btn1.Click += new EventHandler(OnApply);

            // Reset button.
            Button Btn2 = new Button();
            Btn2.Parent = this;
            Btn2.Text = "Reset";
            Btn2.Location = new Point(200, 64);
            Btn2.Size = new Size(50, 25);
            Btn2.Click += new EventHandler(OnReset);
        }

        private static void RefreshInterval()
        {
            Interval.Text = "Interval (MS) : " + IPC_Timer.GetInterval();
        }

        private void OnApply(Object Obj, EventArgs EA)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text such as "abc" and on values
                // outside the Int32 range. Those errors, and any exception from SetInterval, are
                // swallowed, and the label is not refreshed.
                IPC_Timer.SetInterval(Convert.ToInt32(NewInterval.Text));
                RefreshInterval();
            }
            catch
            {
                // Silent failure.
            }
        }

        private void OnReset(Object Obj, EventArgs EA)
        {
            IPC_Timer.SetIntervalToDefault();
            RefreshInterval();
        }
    }
}
