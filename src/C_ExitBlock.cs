/*
 * Creates a Work_ExitBlock and keeps no reference to it; only its constructor runs.
 */
namespace ModelSolver
{
public class C_ExitBlock
	{
	public static void Empty(PData PD)
		{
		Work_ExitBlock EB = new Work_ExitBlock();
		}
	}
}
