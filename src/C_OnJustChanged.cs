/*
 * Builds a Work_OnJustChanged and names it with a global name. Its Works list is pushed on
 * WorkStack from Open until Close pops it.
 */
namespace ModelSolver
{
public class C_OnJustChanged
	{
	private static Work_OnJustChanged JustChanged;
	public static void Open(PData PD)
		{
		JustChanged = new Work_OnJustChanged();
		WorkStack.Push( PD, JustChanged.Works );
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		JustChanged.AddName( PD.Name );
		}

	public static void Close(PData PD)
		{
		WorkStack.Pop( PD );
		}
	}
}
