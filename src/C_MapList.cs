/*
 * Forwards a map list to ControllerCache: "maplist" open and close entries hold a name and "map"
 * blocks. OpenMap and CloseMap bracket each map block around its val and img entries, which carry
 * PD.Content unchanged.
 */
namespace ModelSolver
{
public class C_MapList
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "maplist" );
		}
	public static void AddName(PData PD)
		{
		ControllerCache.AddElement( "name", PD.Content );
		}

	public static void OpenMap(PData PD)
		{
		ControllerCache.AddOpen_nl( "map" );
		}
	public static void AddVal(PData PD)
		{
		ControllerCache.AddElement( "val", PD.Content );
		}
	public static void AddImg(PData PD)
		{
		ControllerCache.AddElement( "img", PD.Content );
		}
	public static void CloseMap(PData PD)
		{
		ControllerCache.AddClose( "map" );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "maplist" );
		}
	}
}
