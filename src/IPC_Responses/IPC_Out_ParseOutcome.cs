/*
 * Queues a parseoutcome element holding either a done or a failed tag. Each outcome is a single
 * line that ends in a newline.
 */
namespace ModelSolver
{
  public class IPC_Out_ParseOutcome
  {
    private static string nl = "\r\n";
    private static string Open = "<parseoutcome>";
    private static string Close = "</parseoutcome>" + nl;
    
    public static void Done()
    {
      IPC_OutBox.AddContent(Open + "<done/>" + Close);
    }

    public static void Failed()
    {
      IPC_OutBox.AddContent(Open + "<failed/>" + Close);
    }
  }
}
