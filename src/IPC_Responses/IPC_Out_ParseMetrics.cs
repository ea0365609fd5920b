/*
 * Wraps content in parsemetrics tags, each followed by a newline, and queues it.
 */
namespace ModelSolver
{
  public class IPC_Out_ParseMetrics
  {
    private static string nl = "\r\n";

    public static void Make(string Content)
    {
      string O = "<parsemetrics>" + nl;
      string C = "</parsemetrics>" + nl;
      IPC_OutBox.AddContent(O + Content + C);
    }
  }}
