/*
 * Makes the empty request tag requesttitle/, which may repeat and calls IPC_In_RequestTitle.Empty.
 */
namespace ModelSolver
{
    public class S_RequestTitle
    {
        static public void Make()
        {
            new STag("requesttitle/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestTitle.Empty));
        }
    }
}
