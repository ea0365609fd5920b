/*
 * Builds the STag entries for a font element and its name, style, size and color text tags, all
 * with null callouts, so none of them names a handler.
 */
namespace ModelSolver
{
    public class S_Font
    {
        public static void Make()
        {
            // font is ZEROORONE, unlike the ANYNUMBER opening tags of the other elements.
            new STag("font", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE, null);

            // name, style, size and color are each ONEONLY GETTEXT tags.
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, null);
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("style", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, null);
            new STag("/style", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("size", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, null);
            new STag("/size", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("color", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, null);
            new STag("/color", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // Closing font tag, with a null callout.
            new STag("/font", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
