/*
 * Queues one empty solutionstopped element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SolutionStopped
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<solutionstopped/>" + NL);
    }
  }
}
