/*
 * Constructs an ANYNUMBER GETTEXT message tag forwarded to C_Message.AddMessage, plus its
 * callback-free closing tag.
 */
namespace ModelSolver {
public class S_Message {
	public static void Make() {
		_ = new STag("message", STag.Types.OPENTAG, STag.Processes.GETTEXT,
			STag.Permits.ANYNUMBER, C_Message.AddMessage);
		_ = new STag("/message", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
			STag.Permits.ONEONLY, null);
	}
}
}
