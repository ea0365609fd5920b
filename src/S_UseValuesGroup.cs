/*
 * Registers the empty usevaluesgroup tag, allowed any number of times, which calls
 * IPC_In_UseValuesGroup.Empty.
 */
namespace ModelSolver
{
	public class S_UseValuesGroup
	{
		public static void Make()
		{
			// <usevaluesgroup/>
			new STag("usevaluesgroup/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.IPC_In_UseValuesGroup.Empty)) ;
		}
	}
}
