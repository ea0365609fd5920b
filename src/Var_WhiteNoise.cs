/*
 * A white-noise variable that draws a fresh value, spread evenly over a range, each time
 * UpdateMethod runs.
 */
using System;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Var_WhiteNoise : Var_RandomBase
	{ 
		public double LowerLimit;
		public double UpperLimit;
		public Var_WhiteNoise()	
		{ 
			AddType("White Noise");
			// The constructor's defaults give the range 0 to 1, while Reset's own item uses -1 to
			// 1.
			LowerLimit = 0.0;
			UpperLimit = 1.0;

		}
		public void AddLowerLimit(double LowerLimitArg) {
			LowerLimit = LowerLimitArg;}
		public void AddUpperLimit(double UpperLimitArg) {
			UpperLimit = UpperLimitArg;}
		
		public override void UpdateMethod() {
			
			// With LowerLimit -1 and UpperLimit 1, Range is 2, so a draw of 0.25 gives -1 + 2*0.25
			// = -0.5; a negative Range spreads values downward from LowerLimit.
			double Range = UpperLimit - LowerLimit;
			Val = LowerLimit + Range*Kernel.NextDouble(); }
			
		public static void Reset(){
			 
			Var_WhiteNoise Item = new Var_WhiteNoise();
			Item.AddName( SystemNames.WhiteNoise); 
			Item.AddVal(Real.UnknownVal);
			Item.AddLowerLimit(-1); 
			Item.AddUpperLimit(1); }
		
		/// <summary>Add extra data to help user understand status of this variable.</summary>
		public override string ExtraData() {
			
			string nl = "\r\n";
			string s = nl + "Lower Limit : " + Real.GetImage(LowerLimit) + nl;
			s = s + "Upper Limit : " + Real.GetImage(UpperLimit)  + nl;
			return s; }
		
  }
}
