/*
 * Builds the STag entries for a copy element: an opening tag calling C_Copy.Open, from and to text
 * tags (each ONEONLY) whose text goes to C_Copy.AddFrom and C_Copy.AddTo, and a closing tag
 * calling C_Copy.Close.
 */
namespace ModelSolver
{
    /// <summary>
    /// The XML description of the copy semantics.
    /// </summary>
    public class S_Copy
    {
        /// <summary>
        /// XML file description of the copy semantics.
        /// </summary>
        public static void Make()
        {
            // copy
            new STag("copy", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Copy.Open));

            // from
            new STag("from", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Copy.AddFrom));
            // Closing tag for from, with a null callout, so nothing is called here.
            new STag("/from", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // to
            new STag("to", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Copy.AddTo));
            // Like /from, this ends the to element with no callout.
            new STag("/to", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /copy
            new STag("/copy", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Copy.Close));
        }
    }
}
