/*
 * Wraps caller-built variable data, unchanged, in a vardata element and queues it on the outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_VarData
  {
    private static string nl = "\r\n";

    public static void Make(string VarData)
    {
      string O = "<vardata>" + nl;
      string C = "</vardata>" + nl;
      IPC_OutBox.AddContent(O + VarData + C);
    }
  }
}
