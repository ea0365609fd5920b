namespace ModelSolver
{
  /// <summary>
  /// Requests implicit data by the name given in the element.
  /// </summary>
  public class IPC_In_RequestImplicitDataByName
  {
    public static void Open(PData PD)
    {
      Implicit_Requests.RequestData(PD.Content);
    }
  }
}
