/*
 * Makes the empty tag scramble/, which may repeat and calls IPC_In_Scramble.Empty.
 */
namespace ModelSolver
{
    public class S_Scramble
    {
        static public void Make()
        {
            new STag("scramble/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Scramble.Empty));
        }
    }
}
