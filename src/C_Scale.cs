/*
 * Writes a scale block to ControllerCache. Open and Close pass the same "scale" tag, and the min,
 * max and inc values added between them carry PD.Content unchanged, with no numeric parsing here.
 */
namespace ModelSolver
    {
    public class C_Scale
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "scale" );
            }

        public static void AddMin   ( PData PD )
            {
            ControllerCache.AddElement ( "min", PD.Content );
            }

        public static void AddMax ( PData PD )
            {
            ControllerCache.AddElement ( "max", PD.Content );
            }

        public static void AddInc  ( PData PD )
            {
            ControllerCache.AddElement ( "inc", PD.Content );
            }

        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "scale" );
            }

        }//end class
    }//end namespace
