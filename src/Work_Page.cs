/*
 * Queues its page name with PageManager every time it runs.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>Parse &lt;page name="string" /&gt;.</summary>
	public class Work_Page : Work_Base
	{
		string Page;
		public Work_Page() {}
		public void AddPage(string PageArg) {
			Page = PageArg;}
		public override void Calc(RunData RD){	
			PageManager.Queue(Page);}	
	}
}
