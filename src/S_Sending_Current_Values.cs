/*
 * Builds the tag definitions for a sending_current_values message: Open runs first, then AddVal
 * runs once for each val element.
 */
namespace ModelSolver
{
    public class S_Sending_Current_Values
    {
        static public void Make()
        {
            new STag("sending_current_values", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Sending_Current_Values.Open));

            // val is ANYNUMBER here, unlike the ONEONLY val in parm and setvalue.
            new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_Sending_Current_Values.AddVal));

            new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // The closing tag has no callout, so nothing signals the end of the list of values.
            new STag("/sending_current_values", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
