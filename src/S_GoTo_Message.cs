/*
 * Builds the tag set for a goto element by constructing STag objects in document order. The goto
 * opening tag is bound to IPC_In_GoTo.Open, two GETTEXT children go to IPC_In_GoTo add methods,
 * and the closing tag calls IPC_In_GoTo.Close.
 */
namespace ModelSolver {
public class S_GoTo_Message {
    public static void Make() {
        // <goto>
        _ = new STag("goto", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, IPC_In_GoTo.Open);

        // Marked ONEONLY, unlike the ANYNUMBER goto tag that contains it.
        _ = new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, IPC_In_GoTo.AddSolutionInt);

        _ = new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, IPC_In_GoTo.AddDisplayInt);

        _ = new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/goto", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, IPC_In_GoTo.Close);
        // </goto>
    }
}
}
