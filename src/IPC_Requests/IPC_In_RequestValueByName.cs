namespace ModelSolver
{
  /// <summary>
  /// Requests a variable's value by the name in the element.
  /// </summary>
  public class IPC_In_RequestValueByName
  {
    public static void Open(PData PD)
    {
      Var_Base_Messages.GetValueByName(PD.Content);
    }
  }
}
