/*
 * Adds a "displayfirst" entry carrying PD.Content to ControllerCache.
 */
namespace ModelSolver
{
public class C_DisplayFirst
	{
	public static void AddName(PData PD)
		{
		ControllerCache.AddElement( "displayfirst", PD.Content );
		}
	}
}
