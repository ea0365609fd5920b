/*
 * Writes a showbargraph block to ControllerCache. It holds top-level row, col, high, wide, left
 * margin and title elements and a showinitialvalues flag. It also holds bar sub-blocks, each with
 * a name, a label or nolabel flag and a color. Open/Close and OpenBar/CloseBar pass matching tags
 * to AddOpen_nl and AddClose, so every bar sub-block must be closed before Close ends the graph.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowBargraph
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showbargraph" );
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

        public static void AddLeftMargin   ( PData PD )
            {
            ControllerCache.AddElement ( "leftmargin", PD.Content );
            }

        public static void AddTitle   ( PData PD )
            {
            ControllerCache.AddElement ( "title", PD.Content );
            }


        /// <summary>
        /// A flag only: AddEmpty caches the bare tag and PD is not read.
        /// </summary>
        public static void AddShowInitialValues ( PData PD )
            {
            ControllerCache.AddEmpty ( "showinitialvalues" );
            }

        /// <summary>
        /// Starts one bar sub-block; the name, label and color added before CloseBar describe that
        /// bar.
        /// </summary>
        public static void OpenBar ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "bar" );
            }

        public static void AddName ( PData PD )
            {
            // Emits a plain "name" tag; it belongs to a bar only by being called between OpenBar
            // and CloseBar.
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        public static void AddNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void AddColor ( PData PD )
            {
            ControllerCache.AddElement ( "color", PD.Content );
            }


        public static void CloseBar ( PData PD )
            {
            ControllerCache.AddClose ( "bar" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showbargraph" );
            }

        }//end class
    }//end namespace
