/*
 * Builds a Work_OnTimedOut and names it with a global name. Its Works list is pushed on WorkStack
 * from Open until Close pops it.
 */
namespace ModelSolver
{
public class C_OnTimedOut
	{
	private static Work_OnTimedOut TimedOut;
	public static void Open(PData PD)
		{
		TimedOut = new Work_OnTimedOut();
		WorkStack.Push( PD, TimedOut.Works );
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		TimedOut.AddName( PD.Name );
		}

	public static void Close(PData PD)
		{
		WorkStack.Pop( PD );
		}
	}
}
