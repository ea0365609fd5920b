/*
 * One case of a testcase: it is skipped once RD.Done is set, and otherwise runs its works when its
 * condition is non-zero.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	public class Work_Case : Work_Base
	{
		ArrayList Maths;
		public ArrayList Works;

		string Element;
		string Math;

		public Work_Case() {
			Element = "case ... /case";
			Works = new ArrayList();}
		public void AddMaths(ArrayList MathsArg) {
			Maths = MathsArg;}
		public void AddWorks(ArrayList WorksArg) {
			Works = WorksArg;}
		public void AddMath(string MathArg) {
			Math = MathArg;}
		public override void Calc(RunData RD) {

			if(RD.Done) return;
			
			RD.Element = Element;
			RD.Math = Math;

			foreach(Math_Base Math in Maths)
				Math.Calc(RD);
			double Val = MathStack.Pop(RD);
			if(Val != 0) {
				// Done is set before the works run, which tells the enclosing Work_TestCase to
				// stop trying later cases.
				RD.Done = true;
				foreach(Work_Base Work in Works)
					Work.Calc(RD);}
				
			RD.Refresh();}

	}
}
