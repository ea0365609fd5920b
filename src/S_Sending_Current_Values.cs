namespace ModelSolver
{
    public class S_Sending_Current_Values
    {
        static public void Make()
        {
            STag T;

            T = new STag("sending_current_values", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Sending_Current_Values.Open));

            T = new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Sending_Current_Values.AddVal));

            T = new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("/sending_current_values", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
