/*
 * Builds one empty-tag STag, gobar/, with C_GoBar.Empty as its callout.
 */
namespace ModelSolver
{
    public class S_GoBar
    {
        public static void Make()
        {
            new STag("gobar/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_GoBar.Empty));
        }
    }
}
