/*
 * Makes the requestimplicitdatabyname tag, which may repeat; its text goes to
 * IPC_In_RequestImplicitDataByName.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestImplicitDataByName
    {
        static public void Make()
        {
            new STag("requestimplicitdatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestImplicitDataByName.Open));

            new STag("/requestimplicitdatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
