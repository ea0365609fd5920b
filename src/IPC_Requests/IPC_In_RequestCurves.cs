namespace ModelSolver
{
  /// <summary>
  /// Asks Curve_Message to build and send curves.
  /// </summary>
  public class IPC_In_RequestCurves
  {
    public static void Empty(PData PD)
    {
      Curve_Message.Make();
    }
  }
}
