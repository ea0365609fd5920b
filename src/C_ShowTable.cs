/*
 * Writes a showtable block to ControllerCache: row and col at the top level, then column
 * sub-blocks. Each column carries indent, field width and justify elements followed by cells. A
 * cell is an emptycell marker with no content, a textcell carrying PD.Content, or a valuecell
 * sub-block whose name element is added between OpenValueCell and CloseValueCell. Opens and closes
 * pass matching tags, so valuecell must close before column, and column before showtable.
 */
using System.Windows.Forms;


namespace ModelSolver
    {
    public class C_ShowTable
        {


        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showtable" );
            }

        public static void AddRow   ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }


        public static void AddCol   ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }

        public static void OpenColumn ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "column" );
            }

        public static void AddIndent   ( PData PD )
            {
            ControllerCache.AddElement ( "indent", PD.Content );
            }

        public static void AddFieldWidth   ( PData PD )
            {
            ControllerCache.AddElement ( "fieldwidth", PD.Content );
            }

        public static void AddJustify   ( PData PD )
            {
            ControllerCache.AddElement ( "justify", PD.Content );
            }

        /// <summary>
        /// Caches the bare emptycell tag; PD is not read.
        /// </summary>
        public static void AddEmptyCell   ( PData PD )
            {
            ControllerCache.AddEmpty ( "emptycell" );
            }

        public static void AddTextCell   ( PData PD )
            {
            ControllerCache.AddElement ( "textcell", PD.Content );
            }

        public static void OpenValueCell   ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "valuecell" );
            }

        public static void AddName   ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void CloseValueCell   ( PData PD )
            {
            ControllerCache.AddClose ( "valuecell" );
            }

        public static void CloseColumn ( PData PD )
            {
            ControllerCache.AddClose ( "column" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showtable" );
            }

        }//end class
    }//end namespace
