/*
 * Builds the checkbox tag group: a repeatable open tag, required row, col and name children, an
 * optional label, and a close tag with its own callout.
 */
namespace ModelSolver
{
    /// <summary>
    /// This class implements the 'checkbox' tag.
    /// </summary>
    public class S_CheckBox {
        public static void Make()
        {
            // Children must be built in this order. The first becomes checkbox's Side link, and
            // each later child follows on the previous child's Next.
            new STag("checkbox", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, C_CheckBox.Open);
                new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckBox.AddRow);
                new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckBox.AddCol);
                new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CheckBox.AddName);
                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                // This child is optional, so Init gives it ADD instead of READY.
                new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_CheckBox.AddLabel);
                new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            new STag("/checkbox", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_CheckBox.Close);
        }
    }
}
