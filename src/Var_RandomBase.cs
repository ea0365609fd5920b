using System;

namespace ModelSolver
{
	public class Var_RandomBase : Var_Base
	{
		/// <summary>
		/// A fixed seed gives the same sequence every run.
		/// </summary>
		public static Random Kernel = new Random(SEED);
		public static bool Scramble = false;
		static bool Current = false;
		const int SEED = 1;

		public virtual void UpdateMethod()
		{
		}
		/// <summary>Draw new values once per solution step; retries keep them.</summary>
		public static void MakeCurrent()
		{
			// Values were already drawn for this step. CancelCurrent lets the next call draw
			// again.
			if (Current)
				return;
			foreach (Var_Base V in Vars)
				if (V is Var_RandomBase)
					((Var_RandomBase)V).UpdateMethod();
			Current = true;
		}
		public static void CancelCurrent()
		{
			Current = false;
		}
		/// <summary>Restart the sequence: the same numbers again, unless scrambled.</summary>
		public static void RestartModel()
		{
			// Scramble seeds from the clock once and is then cleared, so the restart after it
			// repeats from SEED.
			if (Scramble)
				Kernel = new Random((int)DateTime.Now.Ticks);
			else
				Kernel = new Random(SEED);
			Scramble = false;
			Current = false;
		}
	}
}
