/*
 * Finds the named Eq_Lag on its first run, caches it, and updates it on every run.
 */
namespace ModelSolver
{
	/// <summary>Parse &lt;calclag var="name"&gt;</summary>
	public class Work_CalcLag : Work_Base
	{
		string Name;
		Eq_Lag Lag;
		
		public Work_CalcLag() {}
		public void AddName(string NameArg) {
			Name = NameArg;}
		public override void Calc(RunData RD){
				
			if(Lag == null){
				RD.Variable = Name;
				Lag = Eq_Lag.Get(RD);}
			Lag.Update();}
		}
}
