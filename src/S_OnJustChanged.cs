/*
 * Builds the tag definitions for an onjustchanged block. The open tag calls C_OnJustChanged.Open,
 * a single name tag passes its text to AddName, and the closing tag calls C_OnJustChanged.Close.
 */
namespace ModelSolver
{
    public class S_OnJustChanged
    {
        static public void Make()
        {
            // Each new STag is discarded at once, so only what its constructor does has any
            // effect.
            new STag("onjustchanged", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_OnJustChanged.Open));

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_OnJustChanged.AddName));

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // The If, TestCase and BasicMathPlusAndIf tag sets are made between /name and
            // /onjustchanged.
            S_If.Make();
            S_TestCase.Make();
            S_BasicMathPlusAndIf.Make();

            new STag("/onjustchanged", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_OnJustChanged.Close));
        }
    }
}
