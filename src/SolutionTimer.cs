using System.Windows.Forms;


namespace ModelSolver
{
    /// <summary>
    /// Total time spent running the solver is recorded in the elapsed time system variable.
    /// </summary>
    public class SolutionTimer {
        private static double StartTime;
        private static double StopTime;
        private static double ElapsedTime;


        public static void Start()
        {
            StartTime = TimingTools.GetSeconds();
        }

        /// <summary>
        /// If Start has not run, StartTime is 0, so the elapsed time is the raw reading from
        /// TimingTools.GetSeconds.
        /// </summary>
        public static void Stop(SolutionData SD)
        {
            StopTime = TimingTools.GetSeconds();

            ElapsedTime = StopTime - StartTime;
            SD.ElapsedTime.Val = ElapsedTime;
        }
    }
}
