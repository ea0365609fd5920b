/*
 * Builds the STag entries for a constant element: an opening tag with C_Constant.Open, name and
 * val text tags feeding C_Constant.AddName and C_Constant.AddVal, and a closing tag. Unlike the
 * conditional, copy and def closing tags, /constant names no callout.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the constant semantics.
    /// </summary>
    public class S_Constant
    {
        /// <summary>
        /// XML file description of the constant semantics.
        /// </summary>
        public static void Make()
        {
            // constant
            new STag("constant", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Constant.Open));

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Constant.AddName));
            // The tag name "name" is also built in other Make methods, each time with a different
            // callout.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // val
            new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Constant.AddVal));
            // Closing val tag, with no callout.
            new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);        

            // /constant
            new STag("/constant", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
