namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the equations semantics.
    /// </summary>
    public class S_Equations
    {
        /// <summary>
        /// XML file description of the equations semantics.
        /// </summary>
        public static void Make()
        {
            // equations
            new STag("equations", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, null);

            // diffeq
            S_DiffEq.Make();	

            // backwardeuler
            S_BackwardEuler.Make();

            // stablediffeq
            S_StableDiffEq.Make();

            // delay
            S_Delay.Make();	

            // stabledelay
            S_StableDelay.Make();

            // lag
            S_Lag.Make();	

            // implicit
            S_ImplicitEq.Make();

            // /equations
            new STag("/equations", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
