/*
 * Formats the settling run's counters into one text block and sends it over IPC. Real.GetImage
 * shows sentinel values by name. Elapsed time uses two decimals, so 1.2345 becomes '1.23'. Blank
 * lines group the sections.
 */
namespace ModelSolver
    {
    public class SettlingMetrics
        {
        static string nl = "\r\n";
        //////////////////////////////////
        public static void Make( SolutionData SD )
            {
            // The settling time is read from SolutionInterval, which SettlingManager.Solve sets to
            // the settling span.
            string s1 = "Settling Time : " + Real.GetImage( SD.SolutionInterval.Val ) + nl + nl;
            string s2 = "Tries : " + Real.GetImage( SD.Tries.Val ) + nl;
            string s3 = "    Steps : " + Real.GetImage( SD.Steps.Val ) + nl;
            string s4 = "    Retries : " + Real.GetImage( SD.Retries.Val ) + nl + nl;
            string s5 = "Elapsed Time : " + SD.ElapsedTime.Val.ToString("f2") + nl + nl;
            string s6 = "Default Dx : " + Real.GetImage( SD.DefaultDx.Val ) + nl + nl;
            string s7 = "Biggest Dx : " + Real.GetImage( SD.BiggestDx.Val ) + nl;
            string s8 = "Smallest Dx : " + Real.GetImage( SD.SmallestDx.Val ) + nl;
            IPC_Out_SettlingMetrics.Make( s1 + s2 + s3 + s4 + s5 + s6 + s7 + s8 );
            }
        }
    }
