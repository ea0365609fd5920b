/*
 * Open creates a Var_Constant; AddName then gives it a resolved variable name and AddVal a parsed
 * number. There is no Close.
 */
namespace ModelSolver
{
public class C_Constant
	{
	private static Var_Constant VC;

	public static void Open(PData PD)
		{
		VC = new Var_Constant();
		}

	public static void AddName(PData PD)
		{
		CTools.MakeVariableName( PD );
		VC.AddName( PD.Var.GlobalName );
		}

	public static void AddVal(PData PD)
		{
		VC.AddVal(CTools.GetNumber(PD));
		}
	}
}
