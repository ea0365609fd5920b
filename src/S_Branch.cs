/*
 * Builds the branch tag group: a repeatable open tag with required name, label and parent children
 * read as text, and a close tag with its own callout.
 */
namespace ModelSolver
{
    /// <summary>
    /// This class implements a category of block labeled 'branch'.
    /// </summary>
    public class S_Branch {
        public static void Make()
        {
            new STag("branch", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
                C_Branch.Open);
                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_Branch.AddName);
                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                // Unlike the action button and checkbox labels, this label is required once, so
                // Init marks it READY rather than ADD.
                new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_Branch.AddLabel);
                new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("parent", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_Branch.AddParent);
                new STag("/parent", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            new STag("/branch", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
                C_Branch.Close);
        }
    }
}
