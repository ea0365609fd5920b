/*
 * Measures wall-clock seconds between Start and Finish using UTC ticks. A tick is 100 ns, so
 * dividing by 10,000,000 gives seconds; a gap of 25,000,000 ticks gives an ElapsedTime of 2.5.
 */
using System;

namespace ModelSolver
    {
    public class PTimer
        {
        static double TicksToSecs = 10000000.0;
        public static double StartTime;
        public static double FinishTime;
        public static double ElapsedTime;
        // ============================================
        public static void Start()
            {
            StartTime = (double)( DateTime.UtcNow.Ticks ) / TicksToSecs;
            }
        // ============================================
        public static void Finish()
            {
            FinishTime = (double)( DateTime.UtcNow.Ticks ) / TicksToSecs;
            ElapsedTime = FinishTime - StartTime;
            }
        }
    }
