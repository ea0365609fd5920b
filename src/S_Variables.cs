/*
 * Registers a variables element, opened and closed through C_Variables, whose body takes the var,
 * parm, constant, timervar, white noise and normal distribution tags, each set registered by its
 * own Make.
 */
namespace ModelSolver
{
	public class S_Variables
	{
		public static void Make()
		{
			// <variables> ... </variables>
			new STag("variables",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_Variables.Open)) ;

			S_Var.Make() ;
			S_Parm.Make() ;
			S_Constant.Make() ;
			S_TimerVar.Make() ;
			S_WhiteNoise.Make() ;
			S_NormalDistribution.Make() ;

			new STag("/variables",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Variables.Close)) ;
		}
	}
}
