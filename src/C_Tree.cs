/*
 * Opens and closes a tree block in ControllerCache; it adds no elements of its own.
 */
namespace ModelSolver
    {
    public class C_Tree
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "tree" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "tree" );
            }
        }//end class
    }//end namespace
