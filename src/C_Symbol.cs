/*
 * Writes a symbol block to ControllerCache. Open and Close pass the same "symbol" tag. Between
 * them the name, style, color, size and line width elements each carry PD.Content as given, with
 * no numeric parsing or range checks here.
 */
namespace ModelSolver
    {
    public class C_Symbol
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "symbol" );
            }

        public static void AddName   ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddStyle   ( PData PD )
            {
            ControllerCache.AddElement ( "style", PD.Content );
            }

        public static void AddColor   ( PData PD )
            {
            ControllerCache.AddElement ( "color", PD.Content );
            }

        public static void AddSize   ( PData PD )
            {
            ControllerCache.AddElement ( "size", PD.Content );
            }

        public static void AddLineWidth   ( PData PD )
            {
            ControllerCache.AddElement ( "linewidth", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "symbol" );
            }

        }//end class
    }//end namespace
