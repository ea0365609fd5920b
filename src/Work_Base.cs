namespace ModelSolver
{
	/// <summary>The Base class for runtime parsing.</summary>
	public class Work_Base
	{
		/// <summary>
		/// Register this work item.
		/// </summary>
		public Work_Base() {
			// Every work item joins the top list of WorkStack, so a list must be pushed before
			// construction.
			WorkStack.Add(this);}

		public virtual void Calc(RunData RD) {}
	}
}
