/*
 * Makes the requestvardata tag, which may repeat; its text goes to IPC_In_RequestVarData.Open, and
 * its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestVarData
    {
        static public void Make()
        {
            new STag("requestvardata", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestVarData.Open));

            new STag("/requestvardata", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
