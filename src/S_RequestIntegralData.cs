/*
 * Makes the requestintegraldata tag, which may repeat; its text goes to
 * IPC_In_RequestIntegralData.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestIntegralData
    {
        static public void Make()
        {
            new STag("requestintegraldata", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestIntegralData.Open));

            new STag("/requestintegraldata", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
