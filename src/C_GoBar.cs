/*
 * Adds an empty "gobar" entry to ControllerCache; PD is not read.
 */
namespace ModelSolver
{
public class C_GoBar
	{
	public static void Empty(PData PD)
		{
		ControllerCache.AddEmpty( "gobar" );
		}
	}
}
