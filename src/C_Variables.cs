/*
 * Provides Open and Close handlers for a variables block that change no state.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_Variables
        {

        public static void Open ( PData PD )
            {
            }


        public static void Close ( PData PD )
            {
            }



        }//end class
    }//end namespace
