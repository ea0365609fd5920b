namespace ModelSolver
{
    public class S_RequestSettling
    {
        static public void Make()
        {
            STag T;

            T = new STag("requestsettling", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_RequestSettling.Open));

            T = new STag("/requestsettling", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
