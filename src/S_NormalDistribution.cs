/*
 * Constructs the STag entries for a normaldist element. The opening tag is bound to
 * C_NormalDistribution.Open, a ONEONLY name tag and ZEROORONE mean and stddev tags are each
 * forwarded to their own C_NormalDistribution add method, and a closing normaldist tag follows.
 */
namespace ModelSolver {
public class S_NormalDistribution {
    public static void Make() {

        _ = new STag("normaldist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_NormalDistribution.Open);

        // The name tag string is also constructed by S_ImplicitEq, S_Lag, S_Leaf and others, each
        // time with a different callback.
        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_NormalDistribution.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("mean", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_NormalDistribution.AddMean);

        _ = new STag("/mean", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("stddev", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_NormalDistribution.AddStdDev);

        _ = new STag("/stddev", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);
        
        _ = new STag("/normaldist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);
    }
}
}
