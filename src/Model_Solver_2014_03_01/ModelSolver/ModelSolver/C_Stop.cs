namespace ModelSolver
    {
    public class C_Stop
        {
        public static void Empty ( PData PD )
            {
            }
        }//end class
    }//end namespace
