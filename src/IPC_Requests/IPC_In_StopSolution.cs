namespace ModelSolver
{
  /// <summary>
  /// Sets the stop-solution signal.
  /// </summary>
  public class IPC_In_StopSolution
  {
    public static void Empty(PData PD)
    {
      StopSolution.Set();
    }
  }
}
