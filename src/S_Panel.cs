/*
 * Builds the tag definitions for a panel: open and close callouts on C_Panel, one required name,
 * an optional tab label, and the nested visual and group-box tag sets.
 */
namespace ModelSolver
{
    public class S_Panel
    {
        static public void Make()
        {
            new STag("panel", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_Panel.Open));

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Panel.AddName));

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // tablabel is ZEROORONE, so a panel may omit it, and AddTabLabel then never runs.
            new STag("tablabel", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_Panel.AddTabLabel));

            new STag("/tablabel", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // Visual and group-box tags are made after the panel's own fields and before /panel.
            S_Visuals.Make();
            S_GroupBox.Make();

            new STag("/panel", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Panel.Close));
        }
    }
}
