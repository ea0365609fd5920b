/*
 * Gathers var elements from repeated Make calls in one shared static buffer. Send then queues them
 * all inside a single varroster element.
 */
using System.Text;

namespace ModelSolver
{
  public class IPC_Out_VarRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Vars = new StringBuilder(10000);
    private static string OpenVar = "<var>";
    private static string CloseVar = "</var>" + nl;

    public static void Make(string VarArg)
    {
      Vars.Append(OpenVar + VarArg + CloseVar);
    }

    public static void Send()
    {
      string OpenArray = "<varroster>" + nl;
      string CloseArray = "</varroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Vars.ToString() + CloseArray);
      // Clearing the buffer after sending starts the next roster empty; without it, entries would
      // repeat in later rosters.
      Vars.Length = 0;
    }
  }
}
