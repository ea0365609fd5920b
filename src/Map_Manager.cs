/*
 * Sweeps X across its range, recalculates the block at each step and sends the X, Y pairs as a map
 * element. Every value in Var_Base.Vars is saved by position first. A RunData thrown by the block
 * is reported in place of the map, and the saved values are put back either way.
 */
using System.Text;

namespace ModelSolver
    {
    public class Map_Manager
        {
        static int STEPS = 50;
        static string nl = "\r\n";
        ////////////////////////////////
        public static void Calc( Map_Data MD )
            {
            // Leave every value as it was found.
            double[] Saved = new double[ Var_Base.Vars.Count ];
            for ( int i = 0; i < Saved.Length; i++ )
                Saved[i] = ( (Var_Base)Var_Base.Vars[i] ).Val;

            StringBuilder Map = new StringBuilder( "<map>" + nl );
            Map.Append( "<id>" + MD.ID + "</id>" + nl );
            Map.Append( "<task>" + MD.Task + "</task>" + nl );

            try
                {
                for ( int i = 0; i <= STEPS; i++ )
                    {
                    // STEPS at 50 gives 51 points with both ends included: Min 0 and Max 10 give X
                    // = 0, 0.2, ... 10, and i = 25 gives 5.
                    MD.X.Val = MD.Min + ( MD.Max - MD.Min ) * i / STEPS;
                    MD.Block.Calc();
                    Map.Append( "<point><x>" + Real.GetImage( MD.X.Val ) + "</x><y>" + Real.GetImage( MD.Y.Val ) + "</y></point>" + nl );
                    }
                IPC_Out_Map.Make( Map.ToString() + "</map>" + nl );
                }

            catch ( RunData RD )
                {
                IPC_Out_RunReport.Make( RD );
                }

            for ( int i = 0; i < Saved.Length; i++ )
                ( (Var_Base)Var_Base.Vars[i] ).Val = Saved[i];
            }
        }
    }
