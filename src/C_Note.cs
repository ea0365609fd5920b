/*
 * Forwards a note to ControllerCache: "note" open and close entries bracket row, col, high, wide,
 * name and text entries, each carrying PD.Content unchanged. Nothing is checked here, so an empty
 * or repeated entry is passed on as given.
 */
namespace ModelSolver
{
public class C_Note
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "note" );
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
	public static void AddName(PData PD)
		{
		ControllerCache.AddElement( "name", PD.Content );
		}
	public static void AddText(PData PD)
		{
		ControllerCache.AddElement( "text", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "note" );
		}
	}
}
