/*
 * Constructs a ZEROORONE initialx tag forwarded to C_InitialX.AddInitialX, plus its closing tag,
 * with no enclosing container tag.
 */
namespace ModelSolver {
public class S_InitialX {
    public static void Make() {
        _ = new STag("initialx", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_InitialX.AddInitialX);

        _ = new STag("/initialx", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);
    }
}
}
