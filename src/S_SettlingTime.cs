/*
 * Makes an optional settlingtime tag, allowed zero or one time; its text goes to
 * C_SettlingTime.AddSettlingTime.
 */
namespace ModelSolver
{
    public class S_SettlingTime
    {
        static public void Make()
        {
            new STag("settlingtime", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_SettlingTime.AddSettlingTime));

            new STag("/settlingtime", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
