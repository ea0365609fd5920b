/*
 * Wraps text in message tags on one line, ending with a newline, and queues it.
 */
namespace ModelSolver
{
  public class IPC_Out_Message
  {
    private static string nl = "\r\n";

    public static void Make(string Content)
    {
      string O = "<message>";
      string C = "</message>" + nl;
      IPC_OutBox.AddContent(O + Content + C);
    }
  }
}
