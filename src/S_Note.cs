/*
 * Constructs the STag entries for a note element. The opening tag is bound to C_Note.Open, the
 * row, col, high, wide, name and text children are each forwarded to their own C_Note add method,
 * and the closing tag is bound to C_Note.Close.
 */
namespace ModelSolver {
public class S_Note {
    public static void Make() {

        _ = new STag("note", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_Note.Open);

        _ = new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Note.AddRow);

        _ = new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Note.AddCol);

        _ = new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // high and wide are ZEROORONE here, whereas S_GroupBox builds the same tag names as
        // ONEONLY.
        _ = new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Note.AddHigh);

        _ = new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE, C_Note.AddWide);

        _ = new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // name is ONEONLY and is constructed after the four layout tags.
        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Note.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // text uses ZEROORMORE, a permit no other tag in these Make methods uses; every other note
        // child is ONEONLY or ZEROORONE.
        _ = new STag("text", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ZEROORMORE, C_Note.AddText);

        _ = new STag("/text", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/note", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_Note.Close);
    }
}
}
