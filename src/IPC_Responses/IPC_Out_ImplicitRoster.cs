/*
 * Gathers implicit entries and then sends them as one roster. Each Make wraps one entry in
 * implicit tags and appends it to a static buffer. Send wraps everything in implicitroster tags
 * and queues it.
 */
using System.Text;

namespace ModelSolver
{
  public class IPC_Out_ImplicitRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Implicits = new StringBuilder(10000);
    private static string OpenImplicit = "<implicit>";
    private static string CloseImplicit = "</implicit>" + nl;

    public static void Make(string ImplicitArg)
    {
      Implicits.Append(OpenImplicit + ImplicitArg + CloseImplicit);
    }

    public static void Send()
    {
      string OpenArray = "<implicitroster>" + nl;
      string CloseArray = "</implicitroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Implicits.ToString() + CloseArray);
      // Clearing the buffer makes the next roster start empty.
      Implicits.Length = 0;
    }
  }
}
