/*
 * Sets a named variable to the result of its math list; the variable is found once and marked
 * defined.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	public class Work_Def : Work_Base
	{
		string Name;
		Var_Base Var;
		ArrayList Maths;
		string Element;
		string Parent;
		string Math;

		public Work_Def() {Element = "def ... /def";}
		public void AddName(string NameArg) {Name = NameArg;}
		public void AddMaths(ArrayList MathsArg) {Maths = MathsArg;}
		public void AddParent(string ParentArg) {Parent = ParentArg;}
		public void AddMath(string MathArg) {Math = MathArg;}
		
		public override void Calc(RunData RD)
		{	
			RD.Element = Element;
            if (Var == null)
            {
                RD.Variable = Name;
                Var = Var_Base_RunTime.Get(RD);
                Var.IsDefined = true;
            }
			RD.Parent = Parent;
			RD.Math = Math;

			foreach(Math_Base Math in Maths)
				Math.Calc(RD);
			// The maths must leave their result on MathStack, and the top value is popped into the
			// variable on every run.
			Var.Val = MathStack.Pop(RD);
			RD.Refresh();}

	}
}
