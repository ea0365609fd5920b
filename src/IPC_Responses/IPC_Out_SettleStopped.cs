/*
 * Queues one empty settlestopped element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SettleStopped
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<settlestopped/>" + NL);
    }
  }
}
