namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the common panel semantics.
    /// </summary>
    public class S_Common
    {
        /// <summary>
        /// XML file description of the common panel semantics.
        /// </summary>
        public static void Make()
        {
            // common
            new STag("common", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Common.Open));

            // addarrows
            S_AddArrows.Make();			

            // addarrowsnewline
            S_AddArrowsNewLine.Make();

            // font
            S_Font.Make();

            // tree
            S_Tree.Make();

            // displayfirst
            S_DisplayFirst.Make();

            // shared
            S_Shared.Make();

            // /common
            new STag("/common", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Common.Close));
        }
    }
}
