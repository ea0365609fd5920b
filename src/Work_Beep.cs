/*
 * Sends a beep out through IPC_Out_Beep each time it runs.
 */
namespace ModelSolver
{
	public class Work_Beep : Work_Base
	{
		public Work_Beep()
		{

		}
		public override void Calc(RunData RD) {
				IPC_Out_Beep.Make();}
	}
}
