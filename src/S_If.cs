/*
 * Constructs the STag entries for an if element. The if tag is bound to C_If.Open, a required test
 * tag goes to C_If.AddTest, optional true and false branches call C_If add and close methods, and
 * the closing if tag is bound to C_If.Close.
 */
using System.Windows.Forms;


namespace ModelSolver {
public class S_If {
    public static void Make() {

        _ = new STag("if", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_If.Open);

        _ = new STag("test", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_If.AddTest);

        _ = new STag("/test", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("true", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_If.AddTrue);
        // Sits between <true> and </true>, so the math tags are constructed inside the true
        // branch.
        S_BasicMathPlusAndIf.Make();

        _ = new STag("/true", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_If.CloseTrue);

        _ = new STag("false", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_If.AddFalse);

        // Runs S_BasicMathPlusAndIf.Make a second time for the false branch, constructing its tags
        // again after <false>.
        S_BasicMathPlusAndIf.Make();

        _ = new STag("/false", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_If.CloseFalse);

        _ = new STag("/if", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_If.Close);
    }
}
}
