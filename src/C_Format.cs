/*
 * Forwards a display format to ControllerCache. Open uses AddOpen rather than the AddOpen_nl used
 * by the other controls, and Close adds the matching "format" close entry.
 */
namespace ModelSolver
{
public class C_Format
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen( "format" );
		}

	/// <summary>
	/// The none, integer, timer, timestamp and boolean entries are empty flags; only decimal, list,
	/// fieldwidth and justify carry PD.Content.
	/// </summary>
	public static void AddNone(PData PD)		{ControllerCache.AddEmpty(		"none" );}
	public static void AddInteger(PData PD)		{ControllerCache.AddEmpty(		"integer" );}
	public static void AddDecimal(PData PD)		{ControllerCache.AddElement(	"decimal",			PD.Content );}
	public static void AddList(PData PD)		{ControllerCache.AddElement(	"list",				PD.Content );}
	public static void AddTimer(PData PD)		{ControllerCache.AddEmpty(		"timer" );}
	public static void AddTimestamp(PData PD)	{ControllerCache.AddEmpty(		"timestamp" );}
	public static void AddBoolean(PData PD)		{ControllerCache.AddEmpty(		"boolean" );}
	
	public static void AddFieldWidth(PData PD)	{ControllerCache.AddElement(	"fieldwidth",		PD.Content );}
	public static void AddJustify(PData PD)		{ControllerCache.AddElement(	"justify",			PD.Content );}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "format" );
		}
	}
}
