/*
 * Makes the requestvaluebyname tag, which may repeat; its text goes to
 * IPC_In_RequestValueByName.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestValueByName
    {
        static public void Make()
        {
            new STag("requestvaluebyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestValueByName.Open));

            new STag("/requestvaluebyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
