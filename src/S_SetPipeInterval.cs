/*
 * Makes the setpipeinterval tag, which may repeat; its text goes straight to
 * IPC_In_SetPipeInterval.AddInterval, with no callout on the closing tag.
 */
namespace ModelSolver
{
    public class S_SetPipeInterval
    {
        static public void Make()
        {
            new STag("setpipeinterval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_SetPipeInterval.AddInterval));

            new STag("/setpipeinterval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
