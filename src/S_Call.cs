namespace ModelSolver
{
    /// <summary>
    /// This class implements the 'call' tag.
    /// </summary>
    public class S_Call {
        public static void Make()
        {
            new STag("call", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, C_Call.AddName);
            // C_Call.Close runs on this close tag, which comes after the text AddName takes.
            new STag("/call", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_Call.Close);
        }
    }
}
