namespace ModelSolver
    {
    // A map request: Y against X from Min to Max, the block computing Y.
    public class Map_Data
        {
        public string ID;
        public string Task;
        public string BlockName;
        public WorkBlock Block;
        /// <summary>
        /// Map_Manager sets X, then reads Y after each Block.Calc.
        /// </summary>
        public Var_Base X;
        public Var_Base Y;
        public double Min;
        public double Max;
        }
    }
