/*
 * Builds a Work_ImplicitMath and names it with a global name. Its Works list is pushed on
 * WorkStack from Open until Close pops it.
 */
namespace ModelSolver
{
public class C_ImplicitMath
	{
	private static Work_ImplicitMath Implicit;
	public static void Open(PData PD)
		{
		Implicit = new Work_ImplicitMath();
		WorkStack.Push( PD, Implicit.Works );
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Implicit.AddName( PD.Name );
		}

	public static void Close(PData PD)
		{
		WorkStack.Pop(PD);
		}
	}
}
