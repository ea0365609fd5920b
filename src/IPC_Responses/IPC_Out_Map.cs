/*
 * Queues the given content in the outbox with nothing added.
 */
namespace ModelSolver
{
  public class IPC_Out_Map
  {
    public static void Make(string Content)
    {
      IPC_OutBox.AddContent(Content);
    }
  }
}
