using System.Collections;

namespace ModelSolver
{
	/// <summary>A timer: its value is the time it has left, and it runs down while its state is on.</summary>
	public class Var_TimerVar : Var_Base
	{
		bool Running;
		bool RanOut;
		double SavedVal;
		bool SavedRunning;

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
			Running = (StateArg != Real.FalseVal);
		}
		public bool TimedOut()
		{
			return RanOut;
		}
		public static void Advance(double Dx)
		{
			foreach (Var_TimerVar T in Timers())
			{
				if (!T.Running)
					continue;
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
			double MaxDx = Real.UndefinedVal;
			foreach (Var_TimerVar T in Timers())
			{
				if (T.Running && (MaxDx == Real.UndefinedVal || T.Val < MaxDx))
					MaxDx = T.Val;
			}
			return MaxDx;
		}
		public static void Save()
		{
			foreach (Var_TimerVar T in Timers())
			{
				T.SavedVal = T.Val;
				T.SavedRunning = T.Running;
			}
		}
		public static void Restore()
		{
			foreach (Var_TimerVar T in Timers())
			{
				T.Val = T.SavedVal;
				T.Running = T.SavedRunning;
				T.RanOut = false;
			}
		}
		public static void Wrapup()
		{
			foreach (Var_TimerVar T in Timers())
				T.RanOut = false;
		}
		static IEnumerable Timers()
		{
			foreach (Var_Base V in Vars)
				if (V is Var_TimerVar)
					yield return V;
		}
		public static Var_TimerVar Get(RunData RD)
		{
			Var_TimerVar T = Var_Base.Get(RD.Variable) as Var_TimerVar;
			if (T == null)
				CantFindTimer(RD);
			return T;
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
