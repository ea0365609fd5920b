namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the display semantics.
    /// </summary>
    public class S_Display
    {
        /// <summary>
        /// XML file description of the display semantics.
        /// </summary>
        public static void Make()
        {
            // display
            new STag("display", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Display.Open));

            // common
            S_Common.Make();

            // panel
            S_Panel.Make();

            // /display
            new STag("/display", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Display.Close));
        }
    }
}
