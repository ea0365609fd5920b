/*
 * Builds the tag definitions for a requestmap message. IPC_In_RequestMap.Open starts on the open
 * tag, and seven required child values (id, task, block, x, y, min and max) are each read as text
 * and passed to their own Add callout. IPC_In_RequestMap.Close runs at /requestmap, after all the
 * child callouts that fired.
 */
namespace ModelSolver
{
    public class S_RequestMap
    {
        static public void Make()
        {

            // The open tag reads no text, so the request's content comes only from its child tags.
            new STag("requestmap", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                    new STag.CalloutDelegate(IPC_In_RequestMap.Open));

            // id, task and block are each ONEONLY, so a request carries exactly one of each.
            new STag("id", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddID));

            new STag("/id", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("task", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddTask));

            new STag("/task", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("block", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddBlock));

            new STag("/block", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // x and y are passed on as raw text; any parsing happens inside AddX and AddY.
            new STag("x", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddX));

            new STag("/x", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("y", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddY));

            new STag("/y", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // min and max are separate required tags, and the code here does not check the order
            // between their values.
            new STag("min", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddMin));

            new STag("/min", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("max", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddMax));

            new STag("/max", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // Close is the only callout on a closing tag in this message, so it marks the end of
            // one complete request.
            new STag("/requestmap", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(IPC_In_RequestMap.Close));
        }
    }
}
