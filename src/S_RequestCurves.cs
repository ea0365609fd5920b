/*
 * Makes the empty request tag requestcurves/, which may repeat and calls
 * IPC_In_RequestCurves.Empty.
 */
namespace ModelSolver
{
    public class S_RequestCurves
    {
        static public void Make()
        {
            new STag("requestcurves/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestCurves.Empty));
        }
    }
}
