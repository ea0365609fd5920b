/*
 * Makes the empty request tag requestparsemetrics/, which may repeat and calls
 * IPC_In_RequestParseMetrics.Empty.
 */
namespace ModelSolver
{
    public class S_RequestParseMetrics
    {
        static public void Make()
        {
            new STag("requestparsemetrics/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestParseMetrics.Empty));
        }
    }
}
