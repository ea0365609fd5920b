/*
 * Constructs the STag entries for an implicitmath element. An opening tag is bound to
 * C_ImplicitMath.Open, a ONEONLY name tag goes to C_ImplicitMath.AddName, the shared tags come
 * from S_BasicMathPlusAndIf.Make, and the closing tag is bound to C_ImplicitMath.Close.
 */
namespace ModelSolver {
public class S_ImplicitMath {
    public static void Make() {

        _ = new STag("implicitmath", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_ImplicitMath.Open);

        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_ImplicitMath.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        S_BasicMathPlusAndIf.Make();

        _ = new STag("/implicitmath", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_ImplicitMath.Close);
    }
}
}
