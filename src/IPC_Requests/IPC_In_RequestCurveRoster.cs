namespace ModelSolver
{
  /// <summary>
  /// Asks the curve code to send its roster.
  /// </summary>
  public class IPC_In_RequestCurveRoster
  {
    public static void Empty(PData PD)
    {
      Curve.RequestRoster();
    }
  }
}
