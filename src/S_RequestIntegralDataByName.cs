/*
 * Makes the requestintegraldatabyname tag, which may repeat; its text goes to
 * IPC_In_RequestIntegralDataByName.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestIntegralDataByName
    {
        static public void Make()
        {
            new STag("requestintegraldatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestIntegralDataByName.Open));

            new STag("/requestintegraldatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
