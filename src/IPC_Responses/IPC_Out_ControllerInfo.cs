/*
 * Queues the given content unchanged, followed by one newline, in the outbox.
 */
using System;

namespace ModelSolver
{
  public class IPC_Out_ControllerInfo
  {
    private static string nl = Environment.NewLine;
    
    public static void Make(string Content)
    {
      IPC_OutBox.AddContent(Content + nl);
    }
  }
}
