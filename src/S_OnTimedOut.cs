/*
 * Builds the tag definitions for an ontimedout block in the same shape as onjustchanged, with
 * C_OnTimedOut callouts for the open tag, the single name text and the close tag.
 */
namespace ModelSolver
{
    public class S_OnTimedOut
    {
        static public void Make()
        {
            new STag("ontimedout", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_OnTimedOut.Open));

            // The tag names name and /name are created again here, this time bound to the
            // C_OnTimedOut callouts.
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_OnTimedOut.AddName));

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            S_If.Make();
            S_TestCase.Make();
            S_BasicMathPlusAndIf.Make();

            new STag("/ontimedout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_OnTimedOut.Close));
        }
    }
}
