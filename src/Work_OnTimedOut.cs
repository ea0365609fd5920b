/*
 * Runs its works whenever the named timer variable reports that it has timed out; the timer is
 * found once and cached.
 */
using System.Collections;

namespace ModelSolver
{
	public class Work_OnTimedOut : Work_Base
	{
		string Name;
		string Element;
		Var_TimerVar TimerVar;
		public ArrayList Works;

		public Work_OnTimedOut() {
			Element = "ontimedout ... /ontimedout";
			Works = new ArrayList(50);}
		public void AddName(string NameArg) {
			Name = NameArg;}
		
		public override void Calc(RunData RD) {

			RD.Element = Element;
			if(TimerVar == null) {
				RD.Variable = Name;
				TimerVar  = Var_TimerVar.Get(RD);}
			
			// The if has no braces, so it governs the whole try and catch; an ExitBlock inside
			// ends just this handler.
			if(TimerVar.TimedOut())
			try {
				foreach(Work_Base Work in Works)
					Work.Calc(RD);}
            catch (RunData e) {
                if (e.ExitBlock)
                    e.ExitBlock = false;
                else
                    throw e;}
		}
	}
}
