/*
 * Builds the andif tags: a required test, then optional true and false branches that each wrap
 * their own basic math tags. Callouts run on each branch's close and on the final close.
 */
namespace ModelSolver
{
    public class S_AndIf {
        public static void Make()
        {
            new STag("andif", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_AndIf.Open);
                new STag("test", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_AndIf.AddTest);
                new STag("/test", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("true", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_AndIf.AddTrue);
                    // Each S_BasicMath.Make call constructs new tag objects, so the true and false
                    // branches get separate copies chained under their own open tags.
                    S_BasicMath.Make();
                new STag("/true", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_AndIf.CloseTrue);
                new STag("false", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_AndIf.AddFalse);
                    S_BasicMath.Make();
                new STag("/false", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_AndIf.CloseFalse);
            new STag("/andif", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_AndIf.Close);
        }
    }
}
