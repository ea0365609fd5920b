/*
 * Adds a settlingtime element carrying PD.Content to ControllerCache, without opening a block.
 */
namespace ModelSolver
    {
    public class C_SettlingTime
        {
        public static void AddSettlingTime ( PData PD )
            {
            ControllerCache.AddElement ( "settlingtime", PD.Content );
            }


        }//end class
    }//end namespace
