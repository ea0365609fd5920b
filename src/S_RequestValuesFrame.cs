/*
 * Makes the empty request tag requestvaluesframe/, which may repeat and calls
 * IPC_In_RequestValuesFrame.Empty.
 */
namespace ModelSolver
{
    public class S_RequestValuesFrame
    {
        static public void Make()
        {
            new STag("requestvaluesframe/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestValuesFrame.Empty));
        }
    }
}
