/*
 * Builds the command line schema: a root tag, allowed once and with no callout, holding optional
 * model and pipeid children whose text goes to their callouts.
 */
namespace ModelSolver
{
    /// <summary>
    /// This class implements the 'commandline' schema.
    /// </summary>
    public class S_CommandLine {
        public static void Make()
        {
            // With no callout and its text skipped, root only anchors the two children on its side
            // chain.
            new STag("root", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("model", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
                    C_CommandLine.AddModel);
                new STag("/model", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("pipeid", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
                    C_CommandLine.AddPipeID);
                new STag("/pipeid", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            new STag("/root", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
