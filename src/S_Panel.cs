namespace ModelSolver
{
    public class S_Panel
    {
        static public void Make()
        {
            STag T;

            T = new STag("panel", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_Panel.Open));

            T = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Panel.AddName));

            T = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("tablabel", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_Panel.AddTabLabel));

            T = new STag("/tablabel", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            S_Visuals.Make();
            S_GroupBox.Make();

            T = new STag("/panel", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Panel.Close));
        }
    }
}
