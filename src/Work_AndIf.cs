/*
 * Evaluates its maths and pops the result, then runs the false works when that result is exactly
 * zero and the true works otherwise.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	public class Work_AndIf : Work_Base
	{
		ArrayList Maths;
		public ArrayList Trues;
		public ArrayList Falses;

		string Element;
		string Math;

		public Work_AndIf() {
			Element = "andif ... /andif";
			Trues  = new ArrayList();
			Falses = new ArrayList();}
		public void AddMaths(ArrayList MathsArg) {
			Maths = MathsArg;}
		public void AddTrues(ArrayList TruesArg) {
			Trues = TruesArg;}
		public void AddFalses(ArrayList FalsesArg) {
			Falses = FalsesArg;}
		public void AddMath(string MathArg) {
			Math = MathArg;}

		public override void Calc(RunData RD) {
				
			RD.Element = Element;
			RD.Math = Math;

			foreach(Math_Base Math in Maths)
				Math.Calc(RD);
			double Val = MathStack.Pop(RD);
			// Only an exact zero counts as false: 1e-12 runs Trues, and so does NaN, since NaN ==
			// 0 is false.
			if(Val == 0)
				foreach(Work_Base Work in Falses)
					Work.Calc(RD);
			else
				foreach(Work_Base Work in Trues)
					Work.Calc(RD);

			RD.Refresh();}

	}
}
