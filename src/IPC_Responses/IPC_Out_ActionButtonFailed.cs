using System;

namespace ModelSolver
{
  public class IPC_Out_ActionButtonFailed
  {
    private static string nl = Environment.NewLine;

    public static void Make()
    {
      string Message = "<actionbuttonfailed/>" + nl;
      IPC_OutBox.AddContent(Message);
    }
  }
}
