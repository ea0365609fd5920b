/*
 * Builds one empty-tag STag, exitblock/, whose callout is C_ExitBlock.Empty.
 */
namespace ModelSolver
{
    public class S_ExitBlock
    {
        public static void Make()
        {
            new STag("exitblock/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_ExitBlock.Empty));
        }
    }
}
