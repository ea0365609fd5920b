/*
 * Makes the empty request tag requestvaluesgroup/, which may repeat and calls
 * IPC_In_RequestValuesGroup.Empty.
 */
namespace ModelSolver
{
    public class S_RequestValuesGroup
    {
        static public void Make()
        {
            new STag("requestvaluesgroup/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestValuesGroup.Empty));
        }
    }
}
