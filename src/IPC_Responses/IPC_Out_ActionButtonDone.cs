using System;

// OK
namespace ModelSolver
{
  public class IPC_Out_ActionButtonDone
  {
    private static string nl = Environment.NewLine;

    public static void Make()
    {
      string Message = "<actionbuttondone/>" + nl;
      IPC_OutBox.AddContent(Message);
    }
  }
}
