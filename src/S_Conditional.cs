/*
 * Builds the STag entries for a conditional element: an opening tag with C_Conditional.Open, then
 * name, test, true and false child tags whose text goes to the matching C_Conditional Add
 * callouts, and a closing tag with C_Conditional.Close. Each STag is constructed and not stored,
 * so any effect comes from its constructor. name and test are ONEONLY, while true and false are
 * ZEROORONE.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the conditional semantics.
    /// </summary>
    public class S_Conditional
    {
        /// <summary>
        /// XML file description of the conditional semantics.
        /// </summary>
        public static void Make()
        {
            // conditional
            new STag("conditional", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Conditional.Open));

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Conditional.AddName));
            // Closing tags pass a null callout; only the opening tag names one.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // test
            new STag("test", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Conditional.AddTest));
            new STag("/test", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // true
            new STag("true", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Conditional.AddTrue));
            // The closing tag is ONEONLY even though the true tag itself is ZEROORONE.
            new STag("/true", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // false
            new STag("false", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Conditional.AddFalse));
            new STag("/false", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /conditional
            new STag("/conditional", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Conditional.Close));
        }
    }
}
