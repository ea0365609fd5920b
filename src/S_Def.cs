/*
 * Builds the STag entries for a def element: an opening tag with C_Def.Open, ONEONLY name and val
 * text tags feeding C_Def.AddName and C_Def.AddVal, and a closing tag with C_Def.Close. The tag
 * layout matches the constant element, but only def's closing tag names a callout.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the def semantics.
    /// </summary>
    public class S_Def
    {
        /// <summary>
        /// XML file description of the def semantics.
        /// </summary>
        public static void Make()
        {
            // def
            new STag("def", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Def.Open));

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Def.AddName));
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // val
            new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Def.AddVal));
            // Closing val tag, with no callout.
            new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);    

            // /def
            new STag("/def", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Def.Close));
        }
    }
}
