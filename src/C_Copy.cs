/*
 * Builds a Work_Copy from two global names: the source comes from AddFrom and the target from
 * AddTo, and both pass through MakeGlobalName first.
 */
namespace ModelSolver
{
public class C_Copy
	{
	private static Work_Copy Work;
	public static void Open(PData PD)
		{
		Work = new Work_Copy();
		}

	public static void AddFrom(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Work.AddFromName( PD.Name );
		}

	public static void AddTo(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Work.AddToName( PD.Name );
		}
	public static void Close(PData PD)
		{
		}
	}
}
