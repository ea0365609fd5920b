namespace ModelSolver
{
  /// <summary>
  /// Asks the solution manager for new initial conditions.
  /// </summary>
  public class IPC_In_NewICs
  {
    public static void Empty(PData PD)
    {
      SolutionManager.NewICs();
    }
  }
}
