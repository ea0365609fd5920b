/*
 * Tab page that places the inbox panel on the left half and the outbox panel on the right.
 */
using System.Windows.Forms;

namespace ModelSolver
{
    public class Advanced_Messages : TabPage
    {
        public Advanced_Messages()
        {
            // Init interface.
            Text = " Messages ";
            new Advanced_Msg_InBox(this);
            new Advanced_Msg_OutBox(this);
        }
    }
}
