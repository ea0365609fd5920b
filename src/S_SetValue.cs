/*
 * Builds the tag definitions for a setvalue message, which carries one var and one val, each read
 * as text and passed to IPC_In_SetValue.
 */
namespace ModelSolver
{
    public class S_SetValue
    {
        //<setvalue>
        //  <var>foo</var>
        //  <val>0</val>
        //</setvalue>

        static public void Make()
        {
            // The open tag has a null callout, so the first IPC_In_SetValue call comes from AddVar
            // or AddVal.
            new STag("setvalue", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,null);

            new STag("var", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_SetValue.AddVar));

            new STag("/var", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_SetValue.AddVal));

            new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // Close runs after both the var and the val text have been passed on.
            new STag("/setvalue", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_SetValue.Close));
        }
    }
}
