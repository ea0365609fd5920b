/*
 * Matches the true and false images ignoring case, and otherwise parses the text as a double; text
 * that fails both is thrown as timer error 21500. The string overload wraps the text in a new
 * PData.
 */
using System;

namespace ModelSolver
{
	/// <summary>Reads a timer state: a number or True/False, nonzero meaning that the timer runs.</summary>
	public class TimerVarTools
	{
		public static double GetValue(PData PD)
		{
			if (String.Compare(PD.Content, Real.TrueImg, true) == 0)
				return Real.TrueVal;
			if (String.Compare(PD.Content, Real.FalseImg, true) == 0)
				return Real.FalseVal;
			double Num;
			if (!Double.TryParse(PD.Content, out Num))
				InvalidState(PD);
			// InvalidState always throws, so Num is returned only after a successful parse.
			return Num;
		}
		public static double GetValue(string Content)
		{
			PData PD = new PData();
			PD.Content = Content;
			return GetValue(PD);
		}
		static void InvalidState(PData PD)
		{
			PD.Subject = "Timer Error";
			PD.No = 21500;
			PD.Error = "Invalid timer state : " + PD.Content;
			PD.Comment = "A timer state is a number or True or False. Nonzero or True runs the timer; zero or False stops it.";
			throw PD;
		}
	}
}
