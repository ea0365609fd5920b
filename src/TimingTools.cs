using System;

namespace ModelSolver
{
    /// <summary>
    /// Reads the wall clock in seconds.
    /// </summary>
    public class TimingTools {
        public static double GetSeconds()
        {
            // A tick is 100 ns, so 10,000,000 ticks make one second.
            return (double)(DateTime.UtcNow.Ticks) / TimeSpan.TicksPerSecond;
        }
    }
}
