/*
 * Adds one empty stopsolution tag, allowed any number of times, routed to
 * IPC_In_StopSolution.Empty.
 */
namespace ModelSolver
{
	public class S_StopSolution
	{
		public static void Make()
		{
			new STag("stopsolution/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.IPC_In_StopSolution.Empty)) ;
		}
	}
}
