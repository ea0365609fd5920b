/*
 * Constructs the STag entries for an ini element. The ini opening tag is bound to C_INI.Open,
 * seven GETTEXT child tags are each forwarded to their own C_INI add method, and a closing tag is
 * bound to C_INI.Close. Every opening tag here is ANYNUMBER, while every closing tag is ONEONLY,
 * and the child closing tags pass null as their callback.
 */
namespace ModelSolver {
public class S_INI {
    public static void Make() {

        _ = new STag("ini", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, C_INI.Open);

        // These child tags are registered ANYNUMBER rather than the ONEONLY used for children such
        // as row and col in S_GroupBox.
        _ = new STag("windowtop", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddWindowTop);

        _ = new STag("/windowtop", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("windowleft", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddWindowLeft);

        _ = new STag("/windowleft", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("windowhigh", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddWindowHigh);

        _ = new STag("/windowhigh", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("windowwide", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddWindowWide);

        _ = new STag("/windowwide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("windowstate", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddWindowState);

        _ = new STag("/windowstate", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        // pipeinterval and hidewindow follow the five window tags and share their GETTEXT,
        // ANYNUMBER shape, each with its own closing tag.
        _ = new STag("pipeinterval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddPipeInterval);

        _ = new STag("/pipeinterval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("hidewindow", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                     STag.Permits.ANYNUMBER, C_INI.AddHideWindow);

        _ = new STag("/hidewindow", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, null);

        _ = new STag("/ini", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, C_INI.Close);
    }
}
}
