/*
 * Copies window and pipe settings from parsed values into the static fields of INI_Manager, one
 * field per method. Open and Close do nothing.
 */
namespace ModelSolver
{
public class C_INI
	{
	public static void Open(PData PD)
		{
		}

	public static void AddWindowTop(PData PD)
		{
		// If CTools.GetNumber yields a fraction, the (int) cast truncates it toward zero, so 12.7
		// becomes 12; the same holds for every integer setting below.
		INI_Manager.WindowTop = (int) CTools.GetNumber( PD );
		}
	public static void AddWindowLeft(PData PD)
		{
		INI_Manager.WindowLeft = (int) CTools.GetNumber( PD );
		}
	public static void AddWindowHigh(PData PD)
		{
		INI_Manager.WindowHigh = (int) CTools.GetNumber( PD );
		}
	public static void AddWindowWide(PData PD)
		{
		INI_Manager.WindowWide = (int) CTools.GetNumber( PD );
		}
	public static void AddWindowState(PData PD)
		{
		INI_Manager.WindowState = (int) CTools.GetNumber( PD );
		}
	public static void AddPipeInterval(PData PD)
		{
		INI_Manager.PipeInterval = (int) CTools.GetNumber( PD );
		}
	public static void AddHideWindow(PData PD)
		{
		INI_Manager.HideWindow = CTools.GetBool( PD );
		}

	public static void Close(PData PD)
		{
		}
	}
}
