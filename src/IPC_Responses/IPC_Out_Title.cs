/*
 * Queues the given title as one CRLF-terminated title element on the outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_Title
  {
    private static string nl = "\r\n";

    public static void Make(string Title)
    {
      IPC_OutBox.AddContent("<title>" + Title + "</title>" + nl);
    }
  }
}
