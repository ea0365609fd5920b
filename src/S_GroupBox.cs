/*
 * Constructs the STag entries for a groupbox element. The opening tag is routed to
 * C_GroupBox.Open, GETTEXT children row, col, high, wide and title each go to a C_GroupBox add
 * method, the shared visual tags come from S_Visuals.Make, and the closing tag is bound to
 * C_GroupBox.Close.
 */
namespace ModelSolver {
public 	class S_GroupBox {
    public static void Make() {

        _ = new STag("groupbox", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_GroupBox.Open);

        _ = new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_GroupBox.AddRow);

        _ = new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_GroupBox.AddCol);

        _ = new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_GroupBox.AddHigh);

        _ = new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_GroupBox.AddWide);

        _ = new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // Only title is ZEROORONE here; row, col, high and wide are ONEONLY.
        _ = new STag("title", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_GroupBox.AddTitle);

        _ = new STag("/title", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // Called between the title pair and the closing groupbox tag, so the visual tags are
        // constructed before /groupbox.
        S_Visuals.Make();

        _ = new STag("/groupbox", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_GroupBox.Close);
    }
}
}
