/*
 * Opens a WorkBlock that records the source file name and directory, and pushes its Works list on
 * WorkStack until Close pops it. The name it gets is read from PD after WorkBlock.UniqueName has
 * run.
 */
namespace ModelSolver
{
public class C_Block
	{
	private static WorkBlock WB;
	public static void Open(PData PD)
		{
		WB = new WorkBlock();
		WB.RunDataBlock.FileName = PD.File.FileName ;
		WB.RunDataBlock.Directory = PD.PathName ;
		WorkStack.Push( PD, WB.Works );
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		WorkBlock.UniqueName( PD );
		WB.AddName( PD.Name );
		WB.RunDataBlock.Block = PD.Name ;
		}

	public static void Close(PData PD)
		{
		WorkStack.Pop(PD);
		}
	}
}
