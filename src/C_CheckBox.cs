/*
 * Forwards check-box settings to ControllerCache. Open and Close pass "checkbox" to AddOpen_nl and
 * AddClose. The row, col, name and label methods between them each add an entry carrying
 * PD.Content unchanged.
 */
namespace ModelSolver
{
public class C_CheckBox
	{
	public static void Open(PData PD)
		{
		ControllerCache.AddOpen_nl( "checkbox" );
		}

	public static void AddRow(PData PD)
		{
		ControllerCache.AddElement( "row", PD.Content );
		}
	public static void AddCol(PData PD)
		{
		ControllerCache.AddElement( "col", PD.Content );
		}
	public static void AddName(PData PD)
		{
		ControllerCache.AddElement( "name", PD.Content );
		}
	public static void AddLabel(PData PD)
		{
		ControllerCache.AddElement( "label", PD.Content );
		}

	public static void Close(PData PD)
		{
		ControllerCache.AddClose( "checkbox" );
		}
	}
}
