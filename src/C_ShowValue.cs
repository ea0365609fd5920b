/*
 * Writes a showvalue block to ControllerCache. The row, col, name, label and color elements carry
 * PD.Content. The nolabel and noequals methods call AddEmpty, so only their tags are cached. Open
 * and Close pass the same "showvalue" tag around all of them.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowValue
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showvalue" );
            }

        public static void AddRow   ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }


        public static void AddCol   ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }

        public static void AddName   ( PData PD )
            {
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
        /// <summary>
        /// A flag like AddNoLabel: AddEmpty caches the noequals tag alone and PD is ignored.
        /// </summary>
        public static void AddNoEquals ( PData PD )
            {
            ControllerCache.AddEmpty ( "noequals" );
            }

        public static void AddColor ( PData PD )
            {
            ControllerCache.AddElement ( "color", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showvalue" );
            }

        }//end class
    }//end namespace
