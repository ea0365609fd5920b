/*
 * Adds an "initialx" entry carrying PD.Content to ControllerCache.
 */
namespace ModelSolver
{
public class C_InitialX
	{
	public static void AddInitialX(PData PD)
		{
		ControllerCache.AddElement( "initialx", PD.Content );
		}
	}
}
