/*
 * Adds matching "display" open and close entries to ControllerCache.
 */
namespace ModelSolver
{
public class C_Display
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "display" );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "display" );
		}
	}
}
