/*
 * Registers an open tag, allowed any number of times, whose text goes to the index callout, and
 * its close tag, which has no callout.
 */
namespace ModelSolver
{
    public class S_AddToValuesGroupByIndex {
        public static void Make()
        {
            new STag("addtovaluesgroupbyindex", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                IPC_In_AddToValuesGroupByIndex.AddIndex);
            new STag("/addtovaluesgroupbyindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
