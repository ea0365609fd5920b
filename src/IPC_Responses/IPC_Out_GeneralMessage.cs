/*
 * Wraps text in generalmessage tags, each followed by a newline, and queues it.
 */
namespace ModelSolver
{
  public class IPC_Out_GeneralMessage
  {
    private static string nl = "\r\n";

    public static void Make(string Content)
    {
      string O = "<generalmessage>" + nl;
      string C = "</generalmessage>" + nl;
      IPC_OutBox.AddContent(O + Content + C);
    }
  }
}
