/*
 * Adds matching "control" open and close entries to ControllerCache.
 */
namespace ModelSolver
{
public class C_Control
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "control" );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "control" );
		}
	}
}
