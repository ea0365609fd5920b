/*
 * Runs another block by name; the block is found once, cached, and run with its own RunData.
 */
namespace ModelSolver
{
	/// <summary>Parse &lt;call name="string" /&gt;.</summary>
	public class Work_Call : Work_Base
	{
		string Name;
		WorkBlock Block;
		public Work_Call() {}
		public void AddName(string NameArg) {
			Name = NameArg;}
		public override void Calc(RunData RD){
				
			if(Block == null){
				RD.WorkingName = Name;
				Block = WorkBlock.Get(RD);}
			Block.Calc();}
	}
}
