/*
 * Queues a self-closing actionbuttondone tag and newline in the outbox.
 */
using System;

namespace ModelSolver
{
  public class IPC_Out_ActionButtonDone
  {
    private static string nl = Environment.NewLine;

    public static void Make()
    {
      IPC_OutBox.AddContent("<actionbuttondone/>" + nl);
    }
  }
}
