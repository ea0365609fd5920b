/*
 * Passes a block name straight to SolutionManager.ActionButton; unlike the other handlers, it
 * takes a string rather than PData.
 */
namespace ModelSolver
{
public class C_ClickActionButton
	{
	public static void Make(string Block)
		{
		SolutionManager.ActionButton( Block );
		}
	}
}
