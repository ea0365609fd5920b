/*
 * Registers an open tag, allowed any number of times, whose text goes to the name callout, and its
 * close tag, which has no callout.
 */
namespace ModelSolver
{
    public class S_AddToValuesGroupByName
    {
        public static void Make()
        {
            new STag("addtovaluesgroupbyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, 
                IPC_In_AddToValuesGroupByName.AddName);
            new STag("/addtovaluesgroupbyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
