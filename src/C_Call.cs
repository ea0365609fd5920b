/*
 * Creates a Work_Call named with the global name made from PD; Close does nothing.
 */
namespace ModelSolver
{
public class C_Call
	{
	public static void AddName(PData PD)
		{
		Work_Call work = new Work_Call();
		CTools.MakeGlobalName( PD );
		work.AddName( PD.Name );
		}

	public static void Close(PData PD)
		{
		}
	}
}
