/*
 * Builds the gofor tags again under the same names as S_GoFor, but with IPC_In_GoFor callouts and
 * with only solutionint and displayint as children, both ONEONLY.
 */
namespace ModelSolver
{
    public class S_GoFor_Message
    {
        /// <summary>
        /// This variant has no storageint, storeall or menuitem tags.
        /// </summary>
        public static void Make()
        {
            // gofor
            new STag("gofor", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_GoFor.Open));

            // solutionint
            new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(IPC_In_GoFor.AddSolutionInt));
            // Closing solutionint tag, with a null callout.
            new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // displayint
            new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(IPC_In_GoFor.AddDisplayInt));
            // displayint is ONEONLY here, whereas S_GoFor registers it as ZEROORONE.
            new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /gofor
            new STag("/gofor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(IPC_In_GoFor.Close));
        }
    }
}
