/*
 * Builds the STag entries for a format element: an opening tag with C_Format.Open, a set of
 * ZEROORONE child tags each with its own C_Format Add callout, and a closing tag with
 * C_Format.Close. none, integer, timer, timestamp and boolean are empty tags that carry no text,
 * while decimal, list, fieldwidth and justify are GETTEXT tags with closing partners.
 */
namespace ModelSolver
{
    public class S_Format
    {
        public static void Make()
        {
            new STag("format", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Format.Open));

            // Empty tag names carry the trailing slash of the self-closing form, and they have no
            // closing partner.
            new STag("none/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddNone));

            new STag("integer/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddInteger));

            // decimal takes text and is paired with /decimal, unlike the empty tags around it.
            new STag("decimal", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddDecimal));
            new STag("/decimal", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("list", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddList));
            new STag("/list", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("timer/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddTimer));

            new STag("timestamp/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddTimestamp));

            new STag("boolean/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddBoolean));

            // fieldwidth and justify are also ZEROORONE text tags.
            new STag("fieldwidth", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddFieldWidth));
            new STag("/fieldwidth", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("justify", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Format.AddJustify));
            new STag("/justify", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // Closing format tag with C_Format.Close, paired with C_Format.Open above.
            new STag("/format", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Format.Close));
        }
    }
}
