/*
 * Writes a separatorbar block to ControllerCache whose single parent element, added between Open
 * and Close, carries PD.Content.
 */
namespace ModelSolver
    {
    public class C_SeparatorBar
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "separatorbar" );
            }

        public static void AddParent ( PData PD )
            {
            ControllerCache.AddElement ( "parent", PD.Content );
            }

        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "separatorbar" );
            }

        }//end class
    }//end namespace
