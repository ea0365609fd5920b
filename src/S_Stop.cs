/*
 * Adds one empty stop tag, allowed any number of times, routed to C_Stop.Empty.
 */
namespace ModelSolver
{
	public class S_Stop
	{
		public static void Make()
		{
			new STag("stop/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_Stop.Empty)) ;
		}
	}
}
