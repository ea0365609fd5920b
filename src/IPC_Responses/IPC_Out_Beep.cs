/*
 * Queues a self-closing beep tag and newline in the outbox.
 */
namespace ModelSolver
{
  public class IPC_Out_Beep
  {
    private static string nl = "\r\n";

    public static void Make()
    {
      IPC_OutBox.AddContent("<beep/>" + nl);
    }
  }}
