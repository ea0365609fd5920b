/*
 * Builds a getvariableindex GETTEXT tag, permitted ANYNUMBER, with IPC_In_GetVariableIndex.Open as
 * its callout, and a closing tag with no callout.
 */
namespace ModelSolver
{
    public class S_GetVariableIndex
    {
        public static void Make()
        {
            new STag("getvariableindex", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_GetVariableIndex.Open));
            new STag("/getvariableindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
