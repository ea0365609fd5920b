/*
 * Queues one empty restartfailed element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_RestartFailed
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<restartfailed/>" + NL);
    }
  }
}
