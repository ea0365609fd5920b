/*
 * Gathers curve entries and then sends them as one roster. Each Make wraps one entry in curve tags
 * and appends it to a static buffer. Send wraps the whole buffer in curveroster tags and queues
 * it.
 */
using System.Text;

namespace ModelSolver
{
  public class IPC_Out_CurveRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Curves = new StringBuilder(10000);
    private static string OpenCurve = "<curve>";
    private static string CloseCurve = "</curve>" + nl;

    public static void Make(string CurveArg)
    {
      Curves.Append(OpenCurve + CurveArg + CloseCurve);
    }

    public static void Send()
    {
      string OpenArray = "<curveroster>" + nl;
      string CloseArray = "</curveroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Curves.ToString() + CloseArray);
      // Clearing the buffer makes the next roster start empty.
      Curves.Length = 0;
    }
  }
}
