/*
 * Builds the STag entries for a gofor element: an opening tag with C_GoFor.Open, a ONEONLY
 * solutionint text tag, optional displayint, storageint and menuitem text tags, an optional empty
 * storeall/ tag, and a closing tag with C_GoFor.Close. Each child has its own C_GoFor Add callout.
 * S_GoTo builds the same layout with C_GoTo callouts, and S_GoFor_Message reuses these tag names
 * with IPC_In_GoFor callouts.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the gofor semantics.
    /// </summary>
    public class S_GoFor
    {
        /// <summary>
        /// XML file description of the gofor semantics.
        /// </summary>
        public static void Make()
        {
            // gofor
            new STag("gofor", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_GoFor.Open));

            // solutionint
            new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_GoFor.AddSolutionInt));
            // solutionint is the only ONEONLY child; the rest are ZEROORONE.
            new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // displayint
            new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoFor.AddDisplayInt));
            new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // storageint
            new STag("storageint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoFor.AddStorageInt));
            // The storeall/ tag below is an empty tag, so it has no closing partner.
            new STag("/storageint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            //storeall
            new STag("storeall/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoFor.AddStoreAll));

            // menuitem
            new STag("menuitem", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoFor.AddMenuItem));
            // Closing menuitem tag, with a null callout.
            new STag("/menuitem", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /gofor
            new STag("/gofor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_GoFor.Close));
        }
    }
}
