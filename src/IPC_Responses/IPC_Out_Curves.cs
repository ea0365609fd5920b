/*
 * Wraps the given text in curves tags and queues it in the outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_Curves
  {
    public static void Make(string Curves)
    {
      string nl = "\r\n";
      string O = "<curves>" + nl;
      string C = "</curves>" + nl;
      IPC_OutBox.AddContent(O + Curves + C);
    }
  }
}
