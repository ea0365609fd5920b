/*
 * Wraps caller text, unchanged, in a settlingmetrics element and queues it on the outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_SettlingMetrics
  {
    private static string nl = "\r\n";

    public static void Make(string Content)
    {
      string O = "<settlingmetrics>" + nl;
      string C = "</settlingmetrics>" + nl;
      IPC_OutBox.AddContent(O + Content + C);
    }
  }}
