/*
 * Builds the block tag group: a required name, then implicit math, change, timeout, if, test case,
 * andif and basic math tags.
 */
namespace ModelSolver
{
    public class S_Block {
        public static void Make()
        {
            new STag("block", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_Block.Open);
                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_Block.AddName);
                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                // These makers run while block is on the tag stack, so all their tags chain as
                // block's children.
                S_ImplicitMath.Make();
                S_OnJustChanged.Make();
                S_OnTimedOut.Make();
                S_If.Make();
                S_TestCase.Make();
                S_BasicMathPlusAndIf.Make();
            new STag("/block", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_Block.Close);
        }
    }
}
