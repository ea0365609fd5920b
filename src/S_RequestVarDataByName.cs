/*
 * Makes the requestvardatabyname tag, which may repeat; its text goes to
 * IPC_In_RequestVarDataByName.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestVarDataByName
    {
        static public void Make()
        {
            new STag("requestvardatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestVarDataByName.Open));

            new STag("/requestvardatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
