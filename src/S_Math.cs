/*
 * Constructs the STag entries for a math element with four ZEROORONE GETTEXT sections: context,
 * parms, dervs and wrapup. Each is forwarded to its own C_Math add method. The math open and close
 * tags pass null, so here only the sections are bound to C_Math.
 */
namespace ModelSolver {
public class S_Math {
    public static void Make() {

        // math is ONEONLY rather than ANYNUMBER, unlike most container opening tags in these Make
        // methods.
        _ = new STag("math", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("context", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Math.AddContext);

        _ = new STag("/context", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("parms", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Math.AddParms);

        _ = new STag("/parms", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("dervs", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Math.AddDervs);

        _ = new STag("/dervs", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("wrapup", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Math.AddWrapup);

        _ = new STag("/wrapup", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/math", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);
    }
}
}
