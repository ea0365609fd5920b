/*
 * Repeats its works until the named implicit equation reports convergence, restarting the solution
 * first and marking it solved afterwards.
 */
using System.Collections;

namespace ModelSolver
{
	public class Work_ImplicitMath : Work_Base
	{
		string Name;
		string Element;
		public ArrayList Works;
 
		Eq_ImplicitEq Implicit;

		public Work_ImplicitMath() {
			Element = "implicitmath ... /implicitmath";
			Works = new ArrayList(50);}
		public void AddName(string NameArg) {
			Name = NameArg;}
		public override void Calc(RunData RD) {
				
			RD.Element = Element;
			if(Implicit == null) {
				RD.Variable = Name;
				Implicit = Eq_ImplicitEq.Get(RD); }
			Implicit.RestartSolution();
			do {
				Implicit.StartSolution();
				try { foreach(Work_Base Work in Works) Work.Calc(RD);}
                catch (RunData e) {
                    if (e.ExitBlock)
                        e.ExitBlock = false;
                    else
                        throw e;}}
			while( !Implicit.Converged(RD) );
			Implicit.HasSolution();}
	}
}
