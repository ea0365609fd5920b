/*
 * Writes a radiobuttons block to ControllerCache. Open and Close pass the same tag to AddOpen_nl
 * and AddClose, and the Add calls made between them form the block's contents. The row, col, name,
 * listname, label and layout methods each cache one element named after the method, carrying
 * PD.Content.
 */
namespace ModelSolver
    {
    public class C_RadioButtons
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "radiobuttons" );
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

        public static void AddListName ( PData PD )
            {
            ControllerCache.AddElement ( "listname", PD.Content );
            }

        public static void AddLabel ( PData PD )
            {
            ControllerCache.AddElement ( "label", PD.Content );
            }

        /// <summary>
        /// Unlike the other Add methods, this calls AddEmpty, so only the nolabel tag is cached and
        /// PD is not read.
        /// </summary>
        public static void AddNoLabel ( PData PD )
            {
            ControllerCache.AddEmpty ( "nolabel" );
            }

        public static void AddLayout   ( PData PD )
            {
            ControllerCache.AddElement ( "layout", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "radiobuttons" );
            }

        }//end class
    }//end namespace
