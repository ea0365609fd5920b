namespace ModelSolver
{
  /// <summary>
  /// Asks the document manager for controller information.
  /// </summary>
  public class IPC_In_RequestControllerInfo
  {
    public static void Empty(PData PD)
    {
      DocManager.RequestControllerInfo();
    }
  }
}
