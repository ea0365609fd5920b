/*
 * Makes the requestimplicitdata tag, which may repeat; its text goes to
 * IPC_In_RequestImplicitData.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestImplicitData
    {
        static public void Make()
        {
            new STag("requestimplicitdata", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestImplicitData.Open));

            new STag("/requestimplicitdata", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
