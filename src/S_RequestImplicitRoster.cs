/*
 * Makes the empty request tag requestimplicitroster/, which may repeat and calls
 * IPC_In_RequestImplicitRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestImplicitRoster
    {
        static public void Make()
        {
            new STag("requestimplicitroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestImplicitRoster.Empty));
        }
    }
}
