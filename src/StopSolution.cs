namespace ModelSolver
{
    /// <summary>
    /// Controls whether a solution is allowed to continue.
    /// </summary>
    public class StopSolution {
        static bool Stop = false;


        /// <summary>
        /// Stop the current solution.
        /// </summary>
        public static void Set()
        {
            Stop = true;
        }

        /// <summary>
        ///  Query whether to stop processing.
        /// </summary>
        /// <returns></returns>
        public static bool Get()
        {
            // Reading a set flag clears it, so one Set stops only the first Get that follows.
            if (Stop) {
                Stop = false;
                return true;
            }
            else {
                return false;
            }
        }
    }
}
