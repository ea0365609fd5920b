/*
 * Constructs a single ANYNUMBER empty tag, newics/, bound to IPC_In_NewICs.Empty.
 */
namespace ModelSolver {
public class S_NewICs {
    public static void Make() {

        // <newics/>
        _ = new STag("newics/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, IPC_In_NewICs.Empty);
    }
}
}
