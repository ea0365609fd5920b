/*
 * Starts the solver with no window, then blocks in Application.Run's message loop.
 */
namespace ModelSolver
{
	public class WindowlessMain
	{
		public WindowlessMain()
		{
			INI_Manager.Load();
			StartupManager.Start();
			IPC_Pipe.Open();
			new IPC_Timer();
			System.Windows.Forms.Application.Run();
		}
	}
}
