/*
 * Runs its works only when its name equals SolutionManager.JustChangedName, and swallows an
 * ExitBlock request.
 */
using System.Collections;

namespace ModelSolver
{
	public class Work_OnJustChanged : Work_Base
	{
		string Name;
		string Element;
		public ArrayList Works;

		public Work_OnJustChanged() {
			Element = "onjustchanged ... /onjustchanged";
			Works = new ArrayList(50);}
		public void AddName(string NameArg) {
			Name = NameArg;}
		
		public override void Calc(RunData RD) {
				
			RD.Element = Element;
			// This is plain string ==, so the match is exact and case-sensitive; RD.Element has
			// already been set even when the works are skipped.
			if(Name != SolutionManager.JustChangedName) return;
			
			try { foreach(Work_Base Work in Works) Work.Calc(RD); }
			catch(RunData e) { 
				if(e.ExitBlock) e.ExitBlock = false;
				else throw e;}}
	}
}
