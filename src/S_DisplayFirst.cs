namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the displayfirst semantics.
    /// </summary>
    public class S_DisplayFirst
    {
        /// <summary>
        /// XML file description of the displayfirst semantics.
        /// </summary>
        public static void Make()
        {
            // displayfirst
            new STag("displayfirst", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_DisplayFirst.AddName));
            // Displayfirst carries its text directly and has no Open or Close callout;
            // C_DisplayFirst.AddName gets the text when the tag opens.
            new STag("/displayfirst", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
