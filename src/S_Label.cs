/*
 * Constructs the STag entries for a label element. The opening tag is bound to C_Label.Open, the
 * row, col, text, fieldwidth, justify and color child tags follow, and the closing tag is bound to
 * C_Label.Close. Each GETTEXT child is forwarded to its own C_Label add method, and each child
 * closing tag carries no callback.
 */
namespace ModelSolver {
public class S_Label {
    public static void Make() {

        // This label is a SKIPTEXT, ANYNUMBER container, while S_InfoButton and S_Leaf construct a
        // label tag that is a GETTEXT child.
        _ = new STag("label", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_Label.Open);

        _ = new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Label.AddRow);

        _ = new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Label.AddCol);

        _ = new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("text", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Label.AddText);

        _ = new STag("/text", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("fieldwidth", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Label.AddFieldWidth);

        _ = new STag("/fieldwidth", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // fieldwidth, justify and color are the three ZEROORONE children; row, col and text are
        // ONEONLY.
        _ = new STag("justify", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Label.AddJustify);

        _ = new STag("/justify", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("color", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Label.AddColor);

        _ = new STag("/color", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_Label.Close);
    }
}
}
