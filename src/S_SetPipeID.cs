/*
 * Makes the setpipeid tag, which may repeat; its text goes straight to IPC_In_SetPipeID.AddID,
 * with no callout on the closing tag.
 */
namespace ModelSolver
{
    public class S_SetPipeID
    {
        static public void Make()
        {
            new STag("setpipeid", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_SetPipeID.AddID));

            new STag("/setpipeid", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
