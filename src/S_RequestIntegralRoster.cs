/*
 * Makes the empty request tag requestintegralroster/, which may repeat and calls
 * IPC_In_RequestIntegralRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestIntegralRoster
    {
        static public void Make()
        {
            new STag("requestintegralroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestIntegralRoster.Empty));
        }
    }
}
