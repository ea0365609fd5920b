/*
 * Finds the variable a run statement names, throwing the RunData as error 26410 when no variable
 * has that name. GetDefined also throws 26420 for a variable not yet given a value.
 */
namespace ModelSolver
{
	public class Var_Base_RunTime
	{
		public static Var_Base Get(RunData RD)
		{
			Var_Base V = Var_Base.Get(RD.Variable);
			if (V == null)
				CantFindVariable(RD);
			return V;
		}
		public static Var_Base GetDefined(RunData RD)
		{
			Var_Base V = Get(RD);
			// Existence is checked first, so an unknown name reports 26410, never 26420.
			if (!V.IsDefined)
				UndefinedVariable(RD);
			return V;
		}
		static void CantFindVariable(RunData RD)
		{
			RD.Error = "Can't find this variable : " + RD.Variable;
			RD.ErrorNo = "26410";
			RD.Comment = "A variable has been referenced in a math statement, but the variable doesn't exist. The name may be malformed. Or the variable may actually not exist.";
			throw RD;
		}
		static void UndefinedVariable(RunData RD)
		{
			RD.Error = "This variable has no value : " + RD.Variable;
			RD.ErrorNo = "26420";
			RD.Comment = "A variable has been used before it was given a value. Give it a value in its declaration, or define it before it is used.";
			throw RD;
		}
	}
}
