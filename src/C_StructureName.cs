/*
 * Adds a structurename element carrying PD.Content to ControllerCache, without opening a block.
 */
namespace ModelSolver
    {
    public class C_StructureName
        {
        public static void AddName ( PData PD )
            {
            ControllerCache.AddElement ( "structurename", PD.Content );
            }
        }//end class
    }//end namespace
