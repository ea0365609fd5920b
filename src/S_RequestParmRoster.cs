/*
 * Makes the empty request tag requestparmroster/, which may repeat and calls
 * IPC_In_RequestParmRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestParmRoster
    {
        static public void Make()
        {
            new STag("requestparmroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestParmRoster.Empty));
        }
    }
}
