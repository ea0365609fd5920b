using System;

namespace ModelSolver
{
  /// <summary>
  /// Queues a self-closing docrequestfailed tag in the outbox.
  /// </summary>
  public class IPC_Out_DocRequestFailed
  {
    private static string nl = Environment.NewLine;

    public static void Make()
    {
      IPC_OutBox.AddContent("<docrequestfailed/>");
    }
  }
}
