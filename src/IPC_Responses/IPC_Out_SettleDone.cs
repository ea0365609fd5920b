/*
 * Queues the empty settledone element, ended by CRLF, on the out box.
 */
namespace ModelSolver
{
  public class IPC_Out_SettleDone
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<settledone/>" + NL);
    }
  }
}
