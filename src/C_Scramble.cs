/*
 * Adds an empty scramble tag to ControllerCache; PD is not read.
 */
namespace ModelSolver
    {
    public class C_Scramble
        {
        public static void Empty ( PData PD )
            {
            ControllerCache.AddEmpty ( "scramble" );
            }
        }//end class
    }//end namespace
