/*
 * Constructs the STag entries for an impliciteq element. The opening tag is bound to
 * C_ImplicitEq.Open, a series of GETTEXT child tags are each forwarded to a C_ImplicitEq add
 * method, and the closing tag is bound to C_ImplicitEq.Close. name, startname, endname and
 * errorlim are ONEONLY, while initialval and the four search tags are ZEROORONE. Each child
 * opening tag is followed at once by its closing tag, which carries no callback.
 */
namespace ModelSolver {
public class S_ImplicitEq {
    public static void Make() {

        _ = new STag("impliciteq", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_ImplicitEq.Open);

        // The name tag string is also constructed by other Make methods, such as S_Lag and S_Leaf,
        // each with its own callback.
        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_ImplicitEq.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("startname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_ImplicitEq.AddStartName);

        _ = new STag("/startname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // initialval is ZEROORONE here but ONEONLY under lag in S_Lag.
        _ = new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_ImplicitEq.AddInitialVal);

        _ = new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("endname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_ImplicitEq.AddEndName);

        _ = new STag("/endname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("errorlim", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_ImplicitEq.AddErrorLim);

        _ = new STag("/errorlim", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // The search limits come as a ...name tag followed by a plain tag, once for min and once
        // for max; all four are ZEROORONE and each has its own add method.
        _ = new STag("searchminname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_ImplicitEq.AddSearchMinName);

        _ = new STag("/searchminname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("searchmin", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_ImplicitEq.AddSearchMin);

        _ = new STag("/searchmin", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("searchmaxname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_ImplicitEq.AddSearchMaxName);

        _ = new STag("/searchmaxname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("searchmax", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_ImplicitEq.AddSearchMax);

        _ = new STag("/searchmax", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);


        _ = new STag("/impliciteq", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_ImplicitEq.Close);
    }
}
}
