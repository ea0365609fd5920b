/*
 * Queues an integer index as one variableindex element on the IPC outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_VariableIndex
  {
    private static string nl = "\r\n";

    public static void Make(int Index)
    {
      IPC_OutBox.AddContent("<variableindex>" + Index.ToString() + "</variableindex>" + nl);
    }
  }
}
