/*
 * Registers a calclag open tag whose text goes to the lag name callout, and a close tag with no
 * callout.
 */
namespace ModelSolver
{
    /// <summary>
    /// This class implements the 'calclag' tag.
    /// </summary>
    public class S_CalcLag {
        public static void Make()
        {
            new STag("calclag", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, 
                C_CalcLag.AddLagName);
                new STag("/calclag", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
