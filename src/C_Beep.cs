/*
 * Creates a Work_Beep and keeps no reference to it; only its constructor runs.
 */
namespace ModelSolver
{
public class C_Beep
	{
	public static void Empty(PData PD)
		{
		Work_Beep Beep = new Work_Beep();
		}
	}
}
