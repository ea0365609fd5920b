/*
 * Creates a Work_CalcLag and gives it the global name made from PD.
 */
namespace ModelSolver
{
public class C_CalcLag
	{
	public static void AddLagName(PData PD)
		{
		Work_CalcLag cl = new Work_CalcLag();
		CTools.MakeGlobalName( PD );
		cl.AddName( PD.Name );
		}
	}
}
