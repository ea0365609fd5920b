/*
 * Makes the empty request tag requestcontrollerinfo/, which may repeat and calls
 * IPC_In_RequestControllerInfo.Empty.
 */
namespace ModelSolver
{
    public class S_RequestControllerInfo
    {
        static public void Make()
        {
            new STag("requestcontrollerinfo/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestControllerInfo.Empty));
        }
    }
}
