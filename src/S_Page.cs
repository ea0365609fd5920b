/*
 * Makes a page tag that may repeat; its text goes to C_Page.AddPage, and its /page close tag has
 * no callout.
 */
namespace ModelSolver
{
    public class S_Page
    {
        static public void Make()
        {
            new STag("page", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_Page.AddPage));

            new STag("/page", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
        }
    }
}
