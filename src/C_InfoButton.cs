/*
 * Forwards info-button settings to ControllerCache. Open and Close pass "infobutton" to AddOpen_nl
 * and AddClose. Row, col, label, layout and line entries between them carry PD.Content, while
 * AddNoLabel adds an empty "nolabel" entry.
 */
namespace ModelSolver
{
public class C_InfoButton
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "infobutton" );
		}

	public static void AddRow(PData PD)
		{
		ControllerCache.AddElement( "row", PD.Content );
		}
	public static void AddCol(PData PD)
		{
		ControllerCache.AddElement( "col", PD.Content );
		}
	public static void AddLabel(PData PD)
		{
		ControllerCache.AddElement( "label", PD.Content );
		}
	public static void AddNoLabel(PData PD)
		{
		ControllerCache.AddEmpty( "nolabel" );
		}
	public static void AddLayout(PData PD)
		{
		ControllerCache.AddElement( "layout", PD.Content );
		}
	public static void AddLine(PData PD)
		{
		ControllerCache.AddElement( "line", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "infobutton" );
		}
	}
}
