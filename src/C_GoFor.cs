/*
 * Forwards a gofor block to ControllerCache: "gofor" open and close entries bracket the
 * solutionint, displayint and storageint entries, a menuitem entry and an empty "storeall" flag.
 * Every valued entry carries PD.Content as text.
 */
namespace ModelSolver
{
public class C_GoFor
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "gofor" );
		}

	public static void AddSolutionInt(PData PD)
		{
		ControllerCache.AddElement( "solutionint", PD.Content );
		}
	public static void AddDisplayInt(PData PD)
		{
		ControllerCache.AddElement( "displayint", PD.Content );
		}
	public static void AddStorageInt(PData PD)
		{
		ControllerCache.AddElement( "storageint", PD.Content );
		}
	public static void AddStoreAll(PData PD)
		{
		ControllerCache.AddEmpty( "storeall" );
		}
	public static void AddMenuItem(PData PD)
		{
		ControllerCache.AddElement( "menuitem", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "gofor" );
		}
	}
}
