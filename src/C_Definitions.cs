/*
 * Open and Close take no action; they only accept the PData argument.
 */
namespace ModelSolver
{
public class C_Definitions
	{
	public static void Open(PData PD)
		{
		}

	public static void Close(PData PD)
		{
		}
	}
}
