/*
 * Writes a repeatlist block to ControllerCache with name and firstval elements and repeat
 * sub-blocks, each holding reps and stepsize elements. OpenRepeat and CloseRepeat pass the same
 * "repeat" tag, so every repeat sub-block must be closed before Close ends the list.
 */
namespace ModelSolver
    {
    public class C_RepeatList
        {
        public static void Open ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "repeatlist" );
            }

        public static void AddName   ( PData PD )
            {
            ControllerCache.AddElement ( "name", PD.Content );
            }

        public static void AddFirstVal     ( PData PD )
            {
            ControllerCache.AddElement ( "firstval", PD.Content );
            }

        /// <summary>
        /// Starts one repeat sub-block; the reps and stepsize added next belong to it until
        /// CloseRepeat runs.
        /// </summary>
        public static void OpenRepeat ( PData PD )
            {
            ControllerCache.AddOpen_nl ( "repeat" );
            }

        public static void AddReps     ( PData PD )
            {
            ControllerCache.AddElement ( "reps", PD.Content );
            }

        public static void AddStepSize     ( PData PD )
            {
            ControllerCache.AddElement ( "stepsize", PD.Content );
            }

        public static void CloseRepeat ( PData PD )
            {
            ControllerCache.AddClose ( "repeat" );
            }

        public static void Close ( PData PD )
            {
            ControllerCache.AddClose ( "repeatlist" );
            }

        }//end class
    }//end namespace
