/*
 * Makes the empty tag restart/, which may repeat and calls IPC_In_Restart.Empty.
 */
namespace ModelSolver
{
    public class S_Restart
    {
        static public void Make()
        {
            new STag("restart/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Restart.Empty));
        }
    }
}
