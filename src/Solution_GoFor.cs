using System.Windows.Forms;


namespace ModelSolver
{
    /// <summary>
    /// Advances the solution of the model by the solution interval.
    /// </summary>
    public class Solution_GoFor {
        public static bool Solving = false;
        private static GoData StoredData;




        public static void Setup(GoData ParsedData)
        {
            Solving = true;
            StoredData = ParsedData;
        }

        public static void Solve()
        {
            // The flag is cleared before solving, so this solve consumes the stored Setup.
            Solving = false;


            //step information
            SolutionData SD = new SolutionData();
            SolutionStep.InitializeDx(SD, StoredData);
            // StopAt lies one full solution interval past X. With X = 3.0 and SolutionInt = 2.0 it
            // is 5.0.
            SD.StopAt.Val = SD.X.Val + StoredData.SolutionInt;
            SD.DisplayInterval.Val = StoredData.DisplayInt;
            SD.SolutionInterval.Val = StoredData.SolutionInt;


            //solve
            SolutionIntervals.Entry(SD);


            //start new cumulation (reset count)
            IPC_OutBox.ClearArchive();
        }
    }
}
