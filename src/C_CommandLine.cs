/*
 * Forwards PD.Content either as a model to CommandLine or as the pipe ID to IPC_Pipe.
 */
namespace ModelSolver
{
public class C_CommandLine
	{
	public static void AddModel(PData PD)
		{
		CommandLine.AddModel( PD.Content );
		}
	public static void AddPipeID(PData PD)
		{
		IPC_Pipe.SetID( PD.Content );
		}
	}
}
