/*
 * Registers the empty addarrows tag, allowed at most once, with its callout.
 */
namespace ModelSolver
{
    public class S_AddArrows {
        public static void Make()
        {
            new STag("addarrows/", STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, C_AddArrows.Empty);
        }
    }
}
