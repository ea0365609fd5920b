namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the control panel semantics.
    /// </summary>
    public class S_Control
    {
        /// <summary>
        /// XML file description of the control panel semantics.
        /// </summary>
        public static void Make()
        {
            // control
            new STag("control", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Control.Open));

            // gofor
            S_GoFor.Make();

            // goto
            S_GoTo.Make();

            // gobar
            S_GoBar.Make();

            // initialx
            S_InitialX.Make();

            // scramble
            new STag("scramble/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Scramble.Empty));

            // settlingtime
            S_SettlingTime.Make();

            // /control
            new STag("/control", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Control.Close));
        }
    }
}
