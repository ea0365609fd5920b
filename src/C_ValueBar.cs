/*
 * Writes a valuebar block to ControllerCache. The row, col, wide, name, label, margins, symbolname
 * and ghostname elements carry PD.Content as given. The nolabel flag goes through AddEmpty with no
 * content. Open and Close pass the same "valuebar" tag, so the Add calls made between them form
 * the block.
 */
using System.Windows.Forms;



namespace ModelSolver
    {
    public class C_ValueBar
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "valuebar" );
            }

        public static void AddRow   ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }


        public static void AddCol   ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }

        public static void AddWide   ( PData PD )
            {
            ControllerCache.AddElement ( "wide", PD.Content );
            }

        public static void AddName   ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        /// <summary>
        /// Caches the bare nolabel tag; PD is not read.
        /// </summary>
        public static void AddNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void AddMargins ( PData PD )
            {
            ControllerCache.AddElement ( "margins", PD.Content );
            }

        public static void AddSymbolName ( PData PD )
            {
            ControllerCache.AddElement ( "symbolname", PD.Content );
            }

        /// <summary>
        /// Emits "ghostname" as its own tag, separate from "symbolname".
        /// </summary>
        public static void AddGhostName ( PData PD )
            {
            ControllerCache.AddElement ( "ghostname", PD.Content ); 
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "valuebar" );
            }

        }//end class
    }//end namespace
