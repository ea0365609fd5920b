/*
 * Gathers integral entries and then sends them as one roster. Each Make wraps one entry in
 * integral tags and appends it to a static buffer. Send wraps everything in integralroster tags
 * and queues it.
 */
using System.Text;

namespace ModelSolver
{
  public class IPC_Out_IntegralRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Integrals = new StringBuilder(10000);
    private static string OpenIntegral = "<integral>";
    private static string CloseIntegral = "</integral>" + nl;

    public static void Make(string IntegralArg)
    {
      Integrals.Append(OpenIntegral + IntegralArg + CloseIntegral);
    }

    public static void Send()
    {
      string OpenArray = "<integralroster>" + nl;
      string CloseArray = "</integralroster>" + nl;

      IPC_OutBox.AddContent(OpenArray + Integrals.ToString() + CloseArray);
      // Clearing the buffer makes the next roster start empty.
      Integrals.Length = 0;
    }
  }
}
