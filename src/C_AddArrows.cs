/*
 * Adds an empty "addarrows" entry to ControllerCache; PD is not read.
 */
namespace ModelSolver
{
public class C_AddArrows
	{
	public static void Empty(PData PD)
		{
		ControllerCache.AddEmpty( "addarrows" );
		}
	}
}
