/*
 * Registers clickactionbutton, allowed any number of times with its text read, and a close tag;
 * each has its own callout.
 */
namespace ModelSolver
{
    public class S_ClickActionButton {
        public static void Make()
        {
            new STag("clickactionbutton", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, 
                IPC_In_ClickActionButton.Open);
            new STag("/clickactionbutton", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
                IPC_In_ClickActionButton.Close);
        }
    }
}
