/*
 * Constructs the STag entries for a leaf element. The opening tag is bound to C_Leaf.Open, the
 * three ONEONLY GETTEXT children name, label and parent are each forwarded to their own C_Leaf add
 * method, and the closing tag is bound to C_Leaf.Close.
 */
namespace ModelSolver {
public class S_Leaf {
    public static void Make() {

        _ = new STag("leaf", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_Leaf.Open);

        _ = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Leaf.AddName);

        _ = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // Here label is a ONEONLY GETTEXT child, unlike the container label built in S_Label.
        _ = new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Leaf.AddLabel);

        _ = new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("parent", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, C_Leaf.AddParent);

        _ = new STag("/parent", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/leaf", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_Leaf.Close);
    }
}
}
