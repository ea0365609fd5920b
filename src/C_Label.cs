/*
 * Forwards a label to ControllerCache: "label" open and close entries bracket row, col, text,
 * fieldwidth, justify and color entries, each carrying PD.Content unchanged. No value is parsed
 * here, so numeric entries such as row and fieldwidth stay text.
 */
namespace ModelSolver
{
public class C_Label
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "label" );
		}

	public static void AddRow(PData PD)
		{
		ControllerCache.AddElement( "row", PD.Content );
		}
	public static void AddCol(PData PD)
		{
		ControllerCache.AddElement( "col", PD.Content );
		}
	public static void AddText(PData PD)
		{
		ControllerCache.AddElement( "text", PD.Content );
		}
	public static void AddFieldWidth(PData PD)
		{
		ControllerCache.AddElement( "fieldwidth", PD.Content );
		}
	public static void AddJustify(PData PD)
		{
		ControllerCache.AddElement( "justify", PD.Content );
		}
	public static void AddColor(PData PD)
		{
		ControllerCache.AddElement( "color", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "label" );
		}
	}
}
