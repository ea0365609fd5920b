/*
 * Wraps the given data in integraldata tags, each followed by a newline, and queues it.
 */
namespace ModelSolver
{
  public class IPC_Out_IntegralData
  {
    private static string nl = "\r\n";

    public static void Make(string IntegralData)
    {
      string O = "<integraldata>" + nl;
      string C = "</integraldata>" + nl;
      IPC_OutBox.AddContent(O + IntegralData + C);
    }
  }
}
