/*
 * Clears RD.Done, then runs its cases in order until one sets Done; it then clears Done and
 * returns without calling Refresh.
 */
using System.Collections;

namespace ModelSolver
{
	public class Work_TestCase : Work_Base
	{
		public ArrayList Works;

		public Work_TestCase() {
			Works  = new ArrayList();}
		public override void Calc(RunData RD) {
				
            RD.Done = false;
			foreach(Work_Base Work in Works) {
				Work.Calc(RD);
                if (RD.Done) {
                    RD.Done = false;
                    return;}}

			RD.Refresh();}
	}
}
