/*
 * Finds the variable named by a parsed message's content, throwing the PData as variable error
 * 30002 if no variable has that name. VariableExists runs that check and discards the result.
 */
namespace ModelSolver
{
	public class Var_Base_Parsing
	{
		public static Var_Base Get(PData PD)
		{
			Var_Base V = Var_Base.Get(PD.Content);
			if (V == null)
				CantFindVariable(PD);
			return V;
		}
		public static void VariableExists(PData PD)
		{
			Get(PD);
		}
		static void CantFindVariable(PData PD)
		{
			PD.Subject = "Variable Error";
			PD.No = 30002;
			PD.Error = "Can't find this variable : " + PD.Content;
			PD.Comment = "A variable has been named in a message but the variable can't be found. The name may be malformed. Or the variable may actually not exist.";
			throw PD;
		}
	}
}
