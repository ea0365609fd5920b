/*
 * A variable that draws a normal value from the shared Kernel on each update, with mean 0 and
 * standard deviation 1 unless these are set.
 */
using System;

namespace ModelSolver
{
	public class Var_NormalDistribution : Var_RandomBase
	{
		public double Mean;
		public double StdDev;
		public Var_NormalDistribution()
		{
			AddType("Normal Distribution");
			Mean = 0.0;
			StdDev = 1.0;
		}
		public void AddMean(double MeanArg)
		{
			Mean = MeanArg;
		}
		public void AddStdDev(double StdDevArg)
		{
			StdDev = StdDevArg;
		}
		/// <summary>Box-Muller: two uniform draws make one normal draw.</summary>
		public override void UpdateMethod()
		{
			// NextDouble lies in [0, 1), so 1 minus it lies in (0, 1] and Log never gets 0; a draw
			// of 0 gives a radius of 0.
			double Radius = Math.Sqrt(-2.0 * Math.Log(1.0 - Kernel.NextDouble()));
			Val = Mean + StdDev * Radius * Math.Cos(2.0 * Math.PI * Kernel.NextDouble());
		}
		public static void Reset()
		{
			Var_NormalDistribution Item = new Var_NormalDistribution();
			Item.AddName(SystemNames.NormalDistribution);
			Item.AddVal(Real.UnknownVal);
		}
	}
}
