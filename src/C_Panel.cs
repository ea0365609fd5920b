/*
 * Writes a panel block into ControllerCache and counts how many panels were opened. Open and Close
 * pass the same "panel" tag, and between them the name and tab label go in as elements carrying
 * PD.Content.
 */
namespace ModelSolver
    {
    public class C_Panel
        {
        /// <summary>
        /// Raised by one on each Open call, and nothing in this class lowers it.
        /// </summary>
        static public int Count = 0;

        public static void Open (    PData PD )
            {
            ControllerCache.AddOpen_nl ( "panel" );
            Count++;
            }

        public static void AddName ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddTabLabel( PData PD )
            {
            ControllerCache.AddElement ( "tablabel", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "panel" );
            }

        }//end class
    }//end namespace
