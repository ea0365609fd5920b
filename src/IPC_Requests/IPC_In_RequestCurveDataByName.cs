namespace ModelSolver
{
  /// <summary>
  /// Requests curve data by the name in the element.
  /// </summary>
  public class IPC_In_RequestCurveDataByName
  {
    public static void Open(PData PD)
    {
      Curve_Requests.RequestData(PD.Content);
    }
  }
}
