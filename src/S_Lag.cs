/*
 * Constructs the STag entries for a lag element. The opening tag is bound to C_Lag.Open, and the
 * GETTEXT child tags name, outputname, initialval, inputname, rateconstname and dervname are each
 * forwarded to their own C_Lag add method. The closing tag is bound to C_Lag.Close.
 */
namespace ModelSolver {
public class S_Lag {
    public static void Make() {

        _ = new STag("lag", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_Lag.Open);

        // Each child opening tag is paired with a closing tag that passes null as its callback.
        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Lag.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("outputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Lag.AddOutputName);

        _ = new STag("/outputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // initialval is ONEONLY here, whereas S_ImplicitEq registers the same tag name as
        // ZEROORONE with its own callback.
        _ = new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Lag.AddInitialVal);

        _ = new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("inputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Lag.AddInputName);

        _ = new STag("/inputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("rateconstname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Lag.AddRateConstName);

        _ = new STag("/rateconstname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // dervname is the only ZEROORONE child; the other five are ONEONLY.
        _ = new STag("dervname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Lag.AddDervName);

        _ = new STag("/dervname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);


        _ = new STag("/lag", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_Lag.Close);
    }
}
}
