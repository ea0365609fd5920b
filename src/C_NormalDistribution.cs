/*
 * Open creates a Var_NormalDistribution. AddName then gives it a resolved variable name, and
 * AddMean and AddStdDev give it its two parameters as parsed numbers. There is no Close.
 */
namespace ModelSolver
{
public class C_NormalDistribution
	{
	private static Var_NormalDistribution ND;

	public static void Open(PData PD)
		{
		ND = new Var_NormalDistribution();
		}

	public static void AddName(PData PD)
		{
		CTools.MakeVariableName( PD );
		ND.AddName( PD.Var.GlobalName );
		}

	public static void AddMean(PData PD)
		{
		ND.AddMean(CTools.GetNumber(PD));
		}

	public static void AddStdDev(PData PD)
		{
		ND.AddStdDev(CTools.GetNumber(PD));
		}
	}
}
