namespace ModelSolver
{
	/// <summary>A timer: its value is the time it has left, and it runs down while its state is on.</summary>
	public class Var_TimerVar : Var_Base
	{
		bool Running;
		bool RanOut;
		double SavedVal;
		bool SavedRunning;
		bool InitialRunning;

		public Var_TimerVar()
		{
			AddType("Timer");
		}
		public void CreateState()
		{
			Running = false;
			RanOut = false;
		}
		public void SetState(double StateArg)
		{
			// Any state other than FalseVal runs the timer.
			Running = (StateArg != Real.FalseVal);
		}
		/// <summary>The declared state, which is also the initial state.</summary>
		public void AddState(double StateArg)
		{
			SetState(StateArg);
			InitialRunning = Running;
		}
		public bool TimedOut()
		{
			return RanOut;
		}
		public static void Advance(double Dx)
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar && ((Var_TimerVar)V).Running)
				{
					Var_TimerVar T = (Var_TimerVar)V;
					// A timer reaching zero is held at zero, stopped and marked run out. E.g. 0.3
					// left with Dx 0.5 gives 0.
					T.Val = T.Val - Dx;
					if (T.Val <= 0.0)
					{
						T.Val = 0.0;
						T.Running = false;
						T.RanOut = true;
					}
				}
		}
		public static double GetMaxDx()
		{
			// UndefinedVal means no timer runs. Otherwise this is the least time left of any
			// running timer, e.g. 2 and 0.5 left give 0.5.
			double MaxDx = Real.UndefinedVal;
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar && ((Var_TimerVar)V).Running && (MaxDx == Real.UndefinedVal || V.Val < MaxDx))
					MaxDx = V.Val;
			return MaxDx;
		}
		public static void Save()
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
				{
					Var_TimerVar T = (Var_TimerVar)V;
					// Restore puts back this value and state and clears RanOut.
					T.SavedVal = T.Val;
					T.SavedRunning = T.Running;
				}
		}
		public static void Restore()
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
				{
					Var_TimerVar T = (Var_TimerVar)V;
					T.Val = T.SavedVal;
					T.Running = T.SavedRunning;
					// RanOut is cleared because the time that ran the timer out is given back.
					T.RanOut = false;
				}
		}
		public static void Wrapup()
		{
			// Only the run-out flags are cleared. Values and states stay.
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
					((Var_TimerVar)V).RanOut = false;
		}
		/// <summary>New initial conditions: the current state becomes the initial state.</summary>
		public static void NewICs()
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
					((Var_TimerVar)V).InitialRunning = ((Var_TimerVar)V).Running;
		}
		/// <summary>A restart: the initial state again (the value comes back with the others), not run out.</summary>
		public static void RestartModel()
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
				{
					Var_TimerVar T = (Var_TimerVar)V;
					T.Running = T.InitialRunning;
					T.RanOut = false;
				}
		}
		public static Var_TimerVar Get(RunData RD)
		{
			Var_Base V = Var_Base.Get(RD.Variable);
			// A null V also fails the is test, so both an unknown name and a name that is not a
			// timer throw.
			if (!(V is Var_TimerVar))
				CantFindTimer(RD);
			return (Var_TimerVar)V;
		}
		static void CantFindTimer(RunData RD)
		{
			RD.Error = "Can't find this timer : " + RD.Variable;
			RD.ErrorNo = "26510";
			RD.Comment = "A timer has been referenced in a timer or ontimedout statement, but the timer doesn't exist. The name may be malformed. Or the variable may not be a timervar.";
			throw RD;
		}
	}
}
