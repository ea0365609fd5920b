/*
 * Queues one empty solutionfailed element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SolutionFailed
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<solutionfailed/>" + NL);
    }
  }
}
