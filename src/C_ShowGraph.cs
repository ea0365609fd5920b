/*
 * Writes a showgraph block to ControllerCache. It holds top-level row, col, high, wide and
 * left-margin elements, an xaxis sub-block, and a yaxis sub-block that holds yvar sub-blocks. Each
 * yvar groups one plotted variable's name, its label or nolabel flag, line type, line color and
 * symbol. Each Open method passes a tag to AddOpen_nl and its matching Close passes the same tag
 * to AddClose. The calls must therefore nest, yvar inside yaxis and both inside showgraph.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowGraph
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showgraph" );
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


        public static void OpenXAxis ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "xaxis" );
            }

        /// <summary>
        /// Emits "name", the same tag AddYVarName uses; whether xaxis or a yvar is open decides
        /// which variable it names.
        /// </summary>
        public static void AddXVarName ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddXLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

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
        /// Starts one yvar sub-block; CloseYVar ends it, and CloseYAxis belongs after the last yvar
        /// is closed.
        /// </summary>
        public static void OpenYVar ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "yvar" );
            }


        public static void AddYVarName ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }


        public static void AddYLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        /// <summary>
        /// Caches a bare nolabel tag through AddEmpty; PD is not read.
        /// </summary>
        public static void AddYNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void AddYLineType ( PData PD )
            {
            ControllerCache.AddElement ( "linetype", PD.Content );
            }

        public static void AddYLineColor ( PData PD )
            {
            ControllerCache.AddElement ( "linecolor", PD.Content );
            }

        public static void AddYSymbolName ( PData PD )
            {
            ControllerCache.AddElement ( "symbolname", PD.Content );
            }

        public static void CloseYVar ( PData PD )
            {
            ControllerCache.AddClose ( "yvar" );
            }


        public static void CloseYAxis ( PData PD )
            {
            ControllerCache.AddClose ( "yaxis" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showgraph" );
            }

        }//end class
    }//end namespace
