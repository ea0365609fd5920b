/*
 * Throws RD flagged ExitBlock to end the nearest catching work list.
 */
namespace ModelSolver
{
	public class Work_ExitBlock : Work_Base
	{
		public Work_ExitBlock() {}
		public override void Calc(RunData RD){
			
			RD.ExitBlock = true;
			throw RD;}
	}
}
