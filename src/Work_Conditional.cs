/*
 * Assigns a variable from one of two math lists, picked by a test expression. The variable is
 * found once and marked defined. The test maths are evaluated and popped; then the true or false
 * maths run, and their popped result becomes the variable's value.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	public class Work_Conditional : Work_Base
	{
		string Name;
		Var_Base Var;

		ArrayList TestMaths;
		ArrayList TrueMaths;
		ArrayList FalseMaths;
		string Element;
		string Parent;
		string TestMath;
		string TrueMath;
		string FalseMath;

		public Work_Conditional() {
			Element = "conditional ... /conditional";
			TrueMaths = new ArrayList(0);
			FalseMaths = new ArrayList(0);
			// "None" is what RD.Math shows for a branch that was never given.
			TrueMath = "None";
			FalseMath  = "None";
		}

		public void AddName(string NameArg) {
			Name = NameArg;}
		public void AddTestMaths(ArrayList TestMathsArg) {
			TestMaths = TestMathsArg;}
		public void AddTrueMaths(ArrayList TrueMathsArg) {
			TrueMaths = TrueMathsArg;}
		public void AddFalseMaths(ArrayList FalseMathsArg) {
			FalseMaths = FalseMathsArg;}
		public void AddParent(string ParentArg) {
			Parent = ParentArg;}
		public void AddTestMath(string TestMathArg) {
			TestMath = TestMathArg;}
		public void AddTrueMath(string TrueMathArg) {
			TrueMath = TrueMathArg;}
		public void AddFalseMath(string FalseMathArg) {
			FalseMath = FalseMathArg;}
		
		public override void Calc(RunData RD) {
				
			RD.Element = Element;
			if(Var == null ) {
				RD.Variable = Name;
				Var= Var_Base_RunTime.Get(RD);
				Var.IsDefined = true; }
				
			RD.Parent = Parent;
			RD.Math = TestMath;

			foreach(Math_Base Math in TestMaths)
				Math.Calc(RD);
			double Val = MathStack.Pop(RD);
			if(Val == 0) {
				RD.Math   = FalseMath;
				foreach(Math_Base Math in FalseMaths)
					Math.Calc(RD);
				// An empty branch pops nothing, so the variable keeps its previous value: with a
				// zero test and no false maths, Val is left untouched.
				if( FalseMaths.Count > 0 )
					Var.Val = MathStack.Pop(RD);}
			else {
				RD.Math = TrueMath;
				foreach(Math_Base Math in TrueMaths)
					Math.Calc(RD);
				if( TrueMaths.Count > 0 )
					Var.Val = MathStack.Pop(RD);}

			RD.Refresh();}
		 
	}
}
