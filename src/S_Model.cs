/*
 * Constructs the top-level model tag pair with no callbacks. Between them it calls the title,
 * structure, control, display and math Make methods in that order.
 */
namespace ModelSolver {
public class S_Model {
    public static void Make() {

        // <model>
        _ = new STag("model", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        S_Title.Make();
        S_Structure.Make();
        S_Control.Make();
        S_Display.Make();
        S_Math.Make();

        _ = new STag("/model", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);
        // </model>
    }
}
}
