/*
 * Gathers references to the named system variables the solver uses, plus working values for one
 * run. The constructor looks each variable up by its system name. SettlingManager and
 * SolutionIntervals then read and write X, StopAt and the intervals through these references.
 */
namespace ModelSolver
    {
    public class SolutionData
        {
        public Var_Base DefaultDx;
        public Var_Base DisplayInterval;
        public Var_Base Dx;
        public Var_Base InitialX;
        public Var_Base Retries;
        public Var_Base SolutionInterval;
        public Var_Base Steps;
        public Var_Base StopAt;
        public Var_Base Tries;
        public Var_Base X;
        public Var_Base BiggestDx;
        public Var_Base SmallestDx;

        /// <summary>
        /// Absolute X targets set by the interval loops: where the current solution interval ends
        /// and where the next display is due.
        /// </summary>
        public double NextSolution;
        public double NextDisplay;

        public Var_Base ElapsedTime;
        public Var_Base IntegrationError;

        public double WorkingError;
        public string StiffestIntegral;
        public int TimesStiffest;
        public bool Done;
        //////////////////////////
        public SolutionData()
            {
            DefaultDx = Var_Base.Get( SystemNames.DefaultDx );
            DisplayInterval = Var_Base.Get ( SystemNames.DisplayInterval );
            Dx = Var_Base.Get( SystemNames.Dx );
            InitialX = Var_Base.Get( SystemNames.InitialX );
            Retries = Var_Base.Get( SystemNames.Retries );
            SolutionInterval = Var_Base.Get( SystemNames.SolutionInterval );
            Steps = Var_Base.Get( SystemNames.Steps );
            StopAt = Var_Base.Get( SystemNames.StopAt );
            Tries = Var_Base.Get( SystemNames.Tries );
            X = Var_Base.Get( SystemNames.X );
            BiggestDx = Var_Base.Get( SystemNames.BiggestDx );
            SmallestDx = Var_Base.Get( SystemNames.SmallestDx );

            ElapsedTime = Var_Base.Get( SystemNames.ElapsedTime );
            IntegrationError = Var_Base.Get( SystemNames.IntegrationError );
            // WorkingError starts at 1.0; the other plain fields keep their defaults (null, 0,
            // false) until set elsewhere.
            WorkingError = 1.0;
            }
        }
    }
