/*
 * Makes the empty tag sendvalues/, which may repeat and calls IPC_In_SendValues.Empty.
 */
namespace ModelSolver
{
    public class S_SendValues
    {
        static public void Make()
        {
            new STag("sendvalues/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_SendValues.Empty));
        }
    }
}
