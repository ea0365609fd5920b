/*
 * Writes a showbitmapfile block to ControllerCache. Open and Close pass the same tag to AddOpen_nl
 * and AddClose, and between them the row, col and name elements carry PD.Content as given.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowBitmapFile
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showbitmapfile" );
            }

        public static void AddRow ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }

        public static void AddCol ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }

        public static void AddName ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showbitmapfile" );
            }

        }//end class
    }//end namespace
