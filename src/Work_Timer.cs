using System;
using System.Collections;

namespace ModelSolver
{
	/// <summary>Parse  &lt;timer var="name" [state="exp"] [reset="true|false"] &gt;
	///	[maths...]	(0 or more math statements = timer value)	
	///					&lt;/timer&gt;</summary>
	/// <example>&lt;timer var="A" reset="true"&gt;  Set A's timer to zero</example>
	/// <example>&lt;timer var="A" state="B*2"&gt;
	///				&lt;hours&gt;10&lt;/hours&gt;   Set A's timer to 10 hours.</example>
	public class Work_Timer : Work_Base
	{
		/// <summary>
		/// Fields are public and set directly; there are no Add methods.
		/// </summary>
		public string Name;
		public Var_TimerVar Var;

		public ArrayList Maths;
		public double TimerState;
		public bool HasState;
		public string Element;
		public string Parent;
		public string Math;

		public Work_Timer() {
			Element = "timer ... /timer";
			HasState = false;
			Maths  = new ArrayList(0);
			Math = "None";}
		public override void Calc(RunData RD){
				
			RD.Element = Element;
			// The timer variable is resolved on first run only.
			if(Var == null) {
				RD.Variable = Name;
				Var = Var_TimerVar.Get(RD);}
				
			RD.Parent = Parent;
			RD.Math   = Math;
				
			foreach(Math_Base Math in Maths)
				Math.Calc(RD);

			// With no maths nothing is popped, and the timer value is kept.
			if( Maths.Count > 0 )
				Var.Val = MathStack.Pop(RD);

			// The state is applied after the value, whenever HasState is true.
			if(HasState)
				Var.SetState(TimerState);


			RD.Refresh(); 
		}
	}
}
