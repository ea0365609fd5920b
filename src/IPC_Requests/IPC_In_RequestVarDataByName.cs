namespace ModelSolver
{
  /// <summary>
  /// Requests variable data by the name in the element.
  /// </summary>
  public class IPC_In_RequestVarDataByName
  {
    public static void Open(PData PD)
    {
      Var_Base_Messages.RequestData(PD.Content);
    }
  }
}
