/*
 * Copies one variable's value to another on each run.
 */
namespace ModelSolver
{
	public class Work_Copy : Work_Base
	{
		string FromName;
		Var_Base FromVar;
		string ToName;
		Var_Base ToVar;

		string Element;

		public Work_Copy() {Element = "copy ... /copy";}
		public void AddFromName(string FromNameArg) {FromName = FromNameArg;}
		public void AddToName(string ToNameArg) {ToName = ToNameArg;}
		
		public override void Calc(RunData RD) {
				
			// Both variables are found on the first run only; ToVar is marked defined, and RD's
			// context is set and refreshed just then, so later runs only copy the value.
			if(FromVar == null){
				RD.Element = Element;
				RD.Variable = FromName;
				FromVar = Var_Base_RunTime.GetDefined(RD);
				RD.Variable = ToName;
				ToVar = Var_Base_RunTime.Get(RD);
				ToVar.IsDefined = true;
				RD.Refresh();}
			ToVar.Val = FromVar.Val;
		}
	}
}
