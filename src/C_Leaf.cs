/*
 * Forwards a leaf to ControllerCache: "leaf" open and close entries bracket name, label and parent
 * entries, each carrying PD.Content unchanged.
 */
namespace ModelSolver
{
public class C_Leaf
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "leaf" );
		}

	public static void AddName(PData PD)
		{
		ControllerCache.AddElement( "name", PD.Content );
		}
	public static void AddLabel(PData PD)
		{
		ControllerCache.AddElement( "label", PD.Content );
		}
	public static void AddParent(PData PD)
		{
		ControllerCache.AddElement( "parent", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "leaf" );
		}
	}
}
