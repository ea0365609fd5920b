/*
 * Queues a self-closing restartdone tag and newline.
 */
namespace ModelSolver
{
  public class IPC_Out_RestartDone
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<restartdone/>" + NL);
    }
  }
}
