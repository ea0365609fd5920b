/*
 * Writes a showcurve block to ControllerCache. Open and Close bracket the whole block. Inside it,
 * the row, col, high, wide and left margin methods and AddCurveName add single elements carrying
 * PD.Content. Three sub-blocks, xaxis, yaxis and ghost, follow the same open and close pattern.
 * Several methods in different sub-blocks emit the same tags, "name", "label", "nolabel",
 * "linetype", "linecolor" and "symbolname". Which axis or ghost a value belongs to is therefore
 * known only from the sub-block open when it is added, so the Open/Close pairs must nest.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowCurve
        {
        public static void Open   ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showcurve" );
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

        public static void OpenXAxis   ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "xaxis" );
            }

        public static void AddXName ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddXLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        /// <summary>
        /// Like the other nolabel and noghost methods here, this calls AddEmpty, so only the tag is
        /// cached and PD is ignored.
        /// </summary>
        public static void AddXNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void CloseXAxis ( PData PD )
            {
            ControllerCache.AddClose ( "xaxis" );
            }

        public static void OpenYAxis ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "yaxis" );
            }

        /// <summary>
        /// Same "label" tag as AddXLabel; only the open yaxis sub-block marks it as the y axis
        /// label.
        /// </summary>
        public static void AddYLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        public static void AddYNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void AddLineType ( PData PD )
            {
            ControllerCache.AddElement ( "linetype", PD.Content );
            }

        public static void AddLineColor ( PData PD )
            {
            ControllerCache.AddElement ( "linecolor", PD.Content );
            }

        public static void AddSymbolName ( PData PD )
            {
            ControllerCache.AddElement ( "symbolname", PD.Content );
            }

        public static void CloseYAxis   ( PData PD )
            {
            ControllerCache.AddClose ( "yaxis" );
            }


        /// <summary>
        /// Emits "curvename", a tag no axis or ghost method uses.
        /// </summary>
        public static void AddCurveName   ( PData PD )
            {
            ControllerCache.AddElement ( "curvename", PD.Content );
            }

        /// <summary>
        /// Caches a bare noghost tag; the ghost sub-block methods below carry line type, color and
        /// symbol through the same tags the y axis uses.
        /// </summary>
        public static void AddNoGhost   ( PData PD )
            {
            ControllerCache.AddEmpty ( "noghost" );
            }

        public static void OpenGhost ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "ghost" );
            }

        /// <summary>
        /// Same "linetype" tag as AddLineType; only the enclosing ghost sub-block tells the two
        /// apart, and the same holds for the ghost color and symbol below.
        /// </summary>
        public static void AddGhostLineType ( PData PD )
            {
            ControllerCache.AddElement ( "linetype", PD.Content );
            }

        public static void AddGhostLineColor ( PData PD )
            {
            ControllerCache.AddElement ( "linecolor", PD.Content );
            }

        public static void AddGhostSymbolName ( PData PD )
            {
            ControllerCache.AddElement ( "symbolname", PD.Content );
            }


        public static void CloseGhost ( PData PD )
            {
            ControllerCache.AddClose ( "ghost" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showcurve" );
            }

        }//end class
    }//end namespace
