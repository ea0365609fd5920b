/*
 * Makes the requestvaluebyindex tag, which may repeat; its text goes to
 * IPC_In_RequestValueByIndex.Open, and its closing tag has no callout.
 */
namespace ModelSolver
{
    public class S_RequestValueByIndex
    {
        static public void Make()
        {
            new STag("requestvaluebyindex", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestValueByIndex.Open));

            new STag("/requestvaluebyindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
