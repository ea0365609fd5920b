/*
 * Wraps the given data in implicitdata tags, each followed by a newline, and queues it.
 */
namespace ModelSolver
{
  public class IPC_Out_ImplicitData
  {
    private static string nl = "\r\n";

    public static void Make(string ImplicitData)
    {
      string O = "<implicitdata>" + nl;
      string C = "</implicitdata>" + nl;
      IPC_OutBox.AddContent(O + ImplicitData + C);
    }
  }
}
