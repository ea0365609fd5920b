/*
 * Builds the action button tags: a repeatable open tag whose children are row, col and blockname,
 * each required once, then optional label, nolabel and layout, then the closing tag.
 */
namespace ModelSolver
{
    public class S_ActionButton {
        public static void Make()
        {
            // This open tag is pushed and marked for its side chain, so the next tag built becomes
            // its Side link. Each later sibling follows on Next until /actionbutton pops it.
            new STag("actionbutton", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_ActionButton.Open);
                new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_ActionButton.AddRow);
                new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_ActionButton.AddCol);
                new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("blockname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_ActionButton.AddBlockName);
                new STag("/blockname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_ActionButton.AddLabel);
                new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                // The name keeps its trailing slash. An empty tag pushes nothing, so layout
                // follows it on Next.
                new STag("nolabel/", STag.Types.EMPTYTAG,
                    STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, C_ActionButton.AddNoLabel);
                new STag("layout", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_ActionButton.AddLayout);
                new STag("/layout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            new STag("/actionbutton", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_ActionButton.Close);
        }
    }
}
