/*
 * Throws RD flagged Stop, which every WorkBlock.Calc passes on upward.
 */
namespace ModelSolver
{
	public class Work_Stop : Work_Base
	{
		public Work_Stop() {}
		public override void Calc(RunData RD){
			RD.Stop = true;
			throw RD;}
	}
}
