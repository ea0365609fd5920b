namespace ModelSolver
{
  /// <summary>
  /// Asks the solution manager to restart.
  /// </summary>
  public class IPC_In_Restart
  {
    public static void Empty(PData PD)
    {
      SolutionManager.Restart();
    }
  }
}
