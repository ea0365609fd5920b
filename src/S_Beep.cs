/*
 * Registers the empty beep tag, allowed any number of times.
 */
namespace ModelSolver
{
    public class S_Beep {
        public static void Make()
        {
            new STag("beep/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_Beep.Empty);
        }
    }
}
