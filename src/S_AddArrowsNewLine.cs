/*
 * Registers the empty addarrowsnewline tag, allowed at most once, with its callout.
 */
namespace ModelSolver
{
    public class S_AddArrowsNewLine
    {
        public static void Make()
        {
            new STag("addarrowsnewline/", STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, C_AddArrowsNewLine.Empty);
        }
    }
}
