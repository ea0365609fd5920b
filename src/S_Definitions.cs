namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the constant definitions semantics.
    /// </summary>
    public class S_Definitions
    {
        /// <summary>
        /// XML file description of the constant definitions semantics.
        /// </summary>
        public static void Make()
        {
            // definitions
            new STag("definitions", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, null);

            // block
            S_Block.Make();	

            // /definitions
            new STag("/definitions", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
