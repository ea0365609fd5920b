/*
 * Queues a self-closing parameterchangedone tag and newline.
 */
namespace ModelSolver
{
  public class IPC_Out_ParameterChangeDone
  {
    public static void Report()
    {
      string NL = "\r\n";
      IPC_OutBox.AddContent("<parameterchangedone/>" + NL);
    }
  }
}
