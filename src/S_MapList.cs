/*
 * Constructs the STag entries for a maplist element that holds a name and map entries. The maplist
 * tags call C_MapList.Open and Close. Each map tag calls C_MapList.OpenMap and CloseMap around one
 * val and one img child, which go to AddVal and AddImg.
 */
namespace ModelSolver {
public class S_MapList {
    public static void Make() {

        _ = new STag("maplist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_MapList.Open);

        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_MapList.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);


        // map is itself a SKIPTEXT, ANYNUMBER container with its own open and close callbacks,
        // nested inside maplist.
        _ = new STag("map", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_MapList.OpenMap);

        _ = new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_MapList.AddVal);

        _ = new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("img", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_MapList.AddImg);

        _ = new STag("/img", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/map", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_MapList.CloseMap);


        _ = new STag("/maplist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_MapList.Close);
    }
}
}
