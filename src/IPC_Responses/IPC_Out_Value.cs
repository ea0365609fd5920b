/*
 * Queues a number as a value element, with its text formatted by Real.GetImage.
 */
namespace ModelSolver
{
  public class IPC_Out_Value
  {
    private static string nl = "\r\n";

    public static void Make(double Val)
    {
      IPC_OutBox.AddContent("<value>" + Real.GetImage(Val) + "</value>" + nl);
    }
  }
}
