/*
 * Registers the empty usevaluesframe tag, allowed any number of times, which calls
 * IPC_In_UseValuesFrame.Empty.
 */
namespace ModelSolver
{
	public class S_UseValuesFrame
	{
		public static void Make()
		{
			// <usevaluesframe/>
			new STag("usevaluesframe/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.IPC_In_UseValuesFrame.Empty)) ;
		}
	}
}
