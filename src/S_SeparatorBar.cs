/*
 * Builds the tag definitions for a separatorbar with one required parent, whose text goes to
 * C_SeparatorBar.AddParent between the Open and Close callouts.
 */
namespace ModelSolver
{
    public class S_SeparatorBar
    {
        static public void Make()
        {
            new STag("separatorbar", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_SeparatorBar.Open));

            new STag("parent", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_SeparatorBar.AddParent));

            new STag("/parent", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("/separatorbar", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_SeparatorBar.Close));
        }
    }
}
