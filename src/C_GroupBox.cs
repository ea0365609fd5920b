/*
 * Forwards group-box settings to ControllerCache: "groupbox" open and close entries bracket row,
 * col, high, wide and title entries, each carrying PD.Content unchanged.
 */
namespace ModelSolver
{
public class C_GroupBox
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "groupbox" );
		}

	public static void AddRow(PData PD)
		{
		ControllerCache.AddElement( "row", PD.Content );
		}
	public static void AddCol(PData PD)
		{
		ControllerCache.AddElement( "col", PD.Content );
		}
	public static void AddHigh(PData PD)
		{
		ControllerCache.AddElement( "high", PD.Content );
		}
	public static void AddWide(PData PD)
		{
		ControllerCache.AddElement( "wide", PD.Content );
		}
	public static void AddTitle(PData PD)
		{
		ControllerCache.AddElement( "title", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "groupbox" );
		}
	}
}
