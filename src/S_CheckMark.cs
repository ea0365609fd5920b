/*
 * Builds the checkmark tag group, the checkbox layout plus one more optional child. Row, col and
 * name are required, label and layout are optional, and all are read as text.
 */
namespace ModelSolver
{
    public class S_CheckMark {
        public static void Make()
        {
            new STag("checkmark", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_CheckMark.Open);
                new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckMark.AddRow);
                new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckMark.AddCol);
                new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckMark.AddName);
                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_CheckMark.AddLabel);
                new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                // Init gives both optional children ADD; every close tag, being ONEONLY, gets
                // READY.
                new STag("layout", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_CheckMark.AddLayout);
                new STag("/layout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            // Pops checkmark off the tag stack and links after layout on its Next, which ends the
            // child chain.
            new STag("/checkmark", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_CheckMark.Close);
        }
    }
}
