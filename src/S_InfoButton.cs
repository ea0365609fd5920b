/*
 * Constructs the STag entries for an infobutton element. The opening tag is bound to
 * C_InfoButton.Open, followed by the row, col, label, nolabel, layout and line tags, and the
 * closing tag is bound to C_InfoButton.Close. Each GETTEXT child is forwarded to its own
 * C_InfoButton add method.
 */
namespace ModelSolver {
public class S_InfoButton {
    public static void Make() {

        _ = new STag("infobutton", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_InfoButton.Open);

        _ = new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_InfoButton.AddRow);

        _ = new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_InfoButton.AddCol);

        _ = new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_InfoButton.AddLabel);

        _ = new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // An EMPTYTAG whose name string keeps the trailing slash, so no separate closing entry is
        // constructed for it; it is ZEROORONE, like label.
        _ = new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ZEROORONE, C_InfoButton.AddNoLabel);

        _ = new STag("layout", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_InfoButton.AddLayout);

        _ = new STag("/layout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // line is the only child registered ANYNUMBER; row and col are ONEONLY, and label, nolabel
        // and layout are ZEROORONE.
        _ = new STag("line", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_InfoButton.AddLine);

        _ = new STag("/line", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/infobutton", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_InfoButton.Close);
    }
}
}
