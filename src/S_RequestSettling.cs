/*
 * Makes the requestsettling tag, which may repeat; its text goes to IPC_In_RequestSettling.Open,
 * and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestSettling
    {
        static public void Make()
        {
            new STag("requestsettling", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestSettling.Open));

            new STag("/requestsettling", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
