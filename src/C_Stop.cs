/*
 * Creates a Work_Stop when its element arrives, keeping no reference to it.
 */
namespace ModelSolver
    {
    public class C_Stop
        {
        public static void Empty ( PData PD )
            {
            Work_Stop Stop = new Work_Stop();
            }
        }//end class
    }//end namespace
