/*
 * Queues a self-closing parameterchangefailed tag and newline.
 */
namespace ModelSolver
{
  public class IPC_Out_ParameterChangeFailed
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<parameterchangefailed/>" + NL);
    }
  }
}
