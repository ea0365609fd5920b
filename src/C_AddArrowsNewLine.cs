/*
 * Adds an empty "addarrowsnewline" entry to ControllerCache; PD is not read.
 */
namespace ModelSolver
{
public class C_AddArrowsNewLine
	{
	public static void Empty(PData PD)
		{
		ControllerCache.AddEmpty( "addarrowsnewline" );
		}
	}
}
