namespace ModelSolver
{
    public class S_RequestMap
    {
        static public void Make()
        {
            STag T;


            T = new STag("requestmap", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                    new STag.CalloutDelegate(IPC_In_RequestMap.Open));

            T = new STag("id", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddID));

            T = new STag("/id", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("task", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddTask));

            T = new STag("/task", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("block", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddBlock));

            T = new STag("/block", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("x", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddX));

            T = new STag("/x", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("y", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddY));

            T = new STag("/y", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("min", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddMin));

            T = new STag("/min", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("max", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_RequestMap.AddMax));

            T = new STag("/max", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("/requestmap", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(IPC_In_RequestMap.Close));
        }
    }
}
