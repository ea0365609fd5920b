/*
 * Writes a showclock block to ControllerCache. The row, col, name and timebase elements carry
 * PD.Content. The ampm, secs and days methods instead call AddEmpty with only a tag, so the
 * presence of that tag is the whole setting. Open and Close pass the same "showclock" tag around
 * them.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_ShowClock
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "showclock" );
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

        public static void AddTimeBase ( PData PD )
            {
            ControllerCache.AddElement ( "timebase", PD.Content );
            }

        /// <summary>
        /// Caches the bare ampm tag; PD is not read, as in the secs and days methods below.
        /// </summary>
        public static void AddAMPM ( PData PD )
            {
            ControllerCache.AddEmpty ( "ampm" );
            }


        public static void AddSecs ( PData PD )
            {
            ControllerCache.AddEmpty ( "secs" );
            }


        public static void AddDays ( PData PD )
            {
            ControllerCache.AddEmpty ( "days" );
            }


        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "showclock" );
            }

        }//end class
    }//end namespace
