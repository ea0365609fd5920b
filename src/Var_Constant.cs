/*
 * A read-only Constant variable, whose IC Var_Base.NewICs leaves unchanged.
 */
namespace ModelSolver
{
	public class Var_Constant : Var_Base
	{
		public Var_Constant()
		{
			AddType("Constant");
			IsReadOnly = true;
		}
	}
}
