/*
 * Queues one empty settlefailed element, CRLF-terminated, on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SettleFailed
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<settlefailed/>" + NL);
    }
  }
}
