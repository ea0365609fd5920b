/*
 * Builds the STag entries for a goto element with the same tags and permits as S_GoFor. These are
 * a ONEONLY solutionint, optional displayint, storageint and menuitem text tags, and an optional
 * empty storeall/ tag, each with its own C_GoTo callout, plus opening and closing tags calling
 * C_GoTo.Open and C_GoTo.Close.
 */
namespace ModelSolver
{
    public class S_GoTo
    {
        public static void Make()
        {
            // goto
            new STag("goto", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_GoTo.Open));

            // solutionint
            new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_GoTo.AddSolutionInt));
            // Closing solutionint; the child closing tags here all pass a null callout.
            new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // displayint
            new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoTo.AddDisplayInt));
            new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // storageint
            new STag("storageint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoTo.AddStorageInt));
            // storageint closes here, and the storeall/ tag that follows is self-closing with no
            // closing tag.
            new STag("/storageint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            //storeall
            new STag("storeall/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoTo.AddStoreAll));

            // menuitem
            new STag("menuitem", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_GoTo.AddMenuItem));
            // Closing menuitem tag, which is ONEONLY even though menuitem is ZEROORONE.
            new STag("/menuitem", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /goto
            new STag("/goto", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_GoTo.Close));
        }
    }
}
