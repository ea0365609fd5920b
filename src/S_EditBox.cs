/*
 * Builds the STag entries for an editbox element: an opening tag with C_EditBox.Open, child text
 * tags for row, col, name, label, min and max each routed to a matching C_EditBox Add callout, and
 * a closing tag with C_EditBox.Close. row, col and name are ONEONLY, while label, min and max are
 * ZEROORONE.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the editbox semantics.
    /// </summary>
    public class S_EditBox
    {
        /// <summary>
        /// XML file description of the editbox semantics.
        /// </summary>
        public static void Make()
        {
            // editbox
            new STag("editbox", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_EditBox.Open));

            // row
            new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddRow));
            // Closing row tag with a null callout; only AddRow on the opening tag is named.
            new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // col
            new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddCol));
            new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddName));
            // This name tag uses C_EditBox.AddName, while the same tag name is built elsewhere
            // with other callouts.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // label
            new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddLabel));
            // label is ZEROORONE, as are min and max below.
            new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // min
            new STag("min", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddMin));
            new STag("/min", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // max
            new STag("max", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddMax));
            // Closing max; every child closing tag here is ONEONLY even when its opening tag is
            // ZEROORONE.
            new STag("/max", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /editbox
            new STag("/editbox", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.Close));
        }
    }
}
