namespace ModelSolver
{
  /// <summary>
  /// Requests integral data by the name given in the element.
  /// </summary>
  public class IPC_In_RequestIntegralDataByName
  {
    public static void Open(PData PD)
    {
      Eq_IntBase.RequestData(PD.Content);
    }
  }
}
