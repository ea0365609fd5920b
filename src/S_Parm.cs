/*
 * Builds the tag definitions for a parm element holding one name and one val, each read as text
 * and handed to C_Parm.AddName and C_Parm.AddVal after C_Parm.Open runs.
 */
namespace ModelSolver
{
    public class S_Parm
    {
        static public void Make()
        {
            new STag("parm", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_Parm.Open));

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Parm.AddName));

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Parm.AddVal));

            new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // Unlike most closing tags here, /parm has no callout, so nothing runs when a parm
            // ends.
            new STag("/parm", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
