namespace ModelSolver
{
    public class S_SetPipeInterval
    {
        static public void Make()
        {
            STag T;

            T = new STag("setpipeinterval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_SetPipeInterval.AddInterval));

            T = new STag("/setpipeinterval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
