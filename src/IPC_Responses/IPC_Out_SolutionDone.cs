/*
 * Queues one empty solutiondone element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SolutionDone
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<solutiondone/>" + NL);
    }
  }
}
