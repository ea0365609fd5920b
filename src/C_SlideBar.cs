/*
 * Writes a slidebar block to ControllerCache. It holds row, col, high, wide, name, listname, label
 * and fieldwidth elements that carry PD.Content, and a nolabel flag cached through AddEmpty with
 * no content. Open and Close pass the same "slidebar" tag, so the Add calls made between them form
 * the block.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_SlideBar
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "slidebar" );
            }

        public static void AddRow   ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }

        public static void AddCol   ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }

        public static void AddHigh   ( PData PD )
            {
            ControllerCache.AddElement ( "high", PD.Content );
            }

        public static void AddWide   ( PData PD )
            {
            ControllerCache.AddElement ( "wide", PD.Content );
            }

        public static void AddName   ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        /// <summary>
        /// Emits "listname", a separate tag from the plain "name" element above.
        /// </summary>
        public static void AddListName ( PData PD )
            {
            ControllerCache.AddElement ( "listname", PD.Content );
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

        public static void AddFieldWidth ( PData PD )
            {
            ControllerCache.AddElement ( "fieldwidth", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "slidebar" );
            }

        }//end class
    }//end namespace
