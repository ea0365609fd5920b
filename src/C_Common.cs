/*
 * Adds matching "common" open and close entries to ControllerCache.
 */
namespace ModelSolver
{
public class C_Common
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "common" );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "common" );
		}
	}
}
