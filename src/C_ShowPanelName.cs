/*
 * Writes a showpanelname block to ControllerCache holding only row and col elements, each carrying
 * PD.Content, between an Open and a Close that pass the same tag.
 */
namespace ModelSolver
    {
    public class C_ShowPanelName
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showpanelname" );
            }

        public static void AddRow   ( PData PD )
            {
            ControllerCache.AddElement ( "row", PD.Content );
            }


        public static void AddCol   ( PData PD )
            {
            ControllerCache.AddElement ( "col", PD.Content );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showpanelname" );
            }

        }//end class
    }//end namespace
