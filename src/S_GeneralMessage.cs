/*
 * Builds a generalmessage GETTEXT tag, permitted ANYNUMBER, with IPC_In_GeneralMessage.Add as its
 * callout, and a closing tag with no callout.
 */
namespace ModelSolver
{
    public class S_GeneralMessage
    {
        public static void Make()
        {
            new STag("generalmessage", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_GeneralMessage.Add));

            new STag("/generalmessage", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
