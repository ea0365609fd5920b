/*
 * Makes the empty request tag requestvarroster/, which may repeat and calls
 * IPC_In_RequestVarRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestVarRoster
    {
        static public void Make()
        {
            new STag("requestvarroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestVarRoster.Empty));
        }
    }
}
