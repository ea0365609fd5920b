/*
 * A Parameter variable, whose value Var_Base.SetValue may change.
 */
namespace ModelSolver
{
	public class Var_Parm : Var_Base
	{
		public Var_Parm()
		{
			AddType("Parameter");
			CanChangeValue = true;
		}
	}
}
