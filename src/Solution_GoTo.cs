namespace ModelSolver
{
    /// <summary>
    /// Advances the solution of the model to the next multiple of the solution interval.
    /// </summary>
    public class Solution_GoTo {
        public static bool Solving = false;
        static GoData StoredData;

        public static void Setup(GoData ParsedData)
        {
            Solving = true;
            StoredData = ParsedData;
        }

        public static void Solve()
        {
            Solving = false;


            //step information
            SolutionData SD = new SolutionData();
            SolutionStep.InitializeDx(SD, StoredData);
            // StopAt becomes the first multiple of SolutionInt strictly above X. With X = 3.0 and
            // SolutionInt = 2.0 it is 4.0, giving an interval of 1.0; X = 4.0 gives 6.0.
            // SolutionInt must be positive for the loop to end.
            SD.StopAt.Val = 0.0;
            while (SD.StopAt.Val <= SD.X.Val) {
                SD.StopAt.Val += StoredData.SolutionInt;
            }
            SD.SolutionInterval.Val = SD.StopAt.Val - SD.X.Val;
            SD.DisplayInterval.Val = StoredData.DisplayInt;


            //solve
            SolutionIntervals.Entry(SD);
        }
    }
}
