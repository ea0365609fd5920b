namespace ModelSolver
{
  /// <summary>
  /// Asks PMetrics to build parse metrics.
  /// </summary>
  public class IPC_In_RequestParseMetrics
  {
    public static void Empty(PData PD)
    {
      PMetrics.Make();
    }
  }
}
