/*
 * Builds the functions wrapper tags, both with null callouts, and calls S_Curve.Make between them
 * to add the curve tags.
 */
namespace ModelSolver
{
    public class S_Functions
    {
        public static void Make()
        {
            // Functions
            new STag("functions", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, null);

            // Curve
            S_Curve.Make();	

            // /Functions
            new STag("/functions", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
