/*
 * Makes the empty request tag requestcurveroster/, which may repeat and calls
 * IPC_In_RequestCurveRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestCurveRoster
    {
        static public void Make()
        {
            new STag("requestcurveroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestCurveRoster.Empty));
        }
    }
}
