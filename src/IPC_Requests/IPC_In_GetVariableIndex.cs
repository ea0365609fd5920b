namespace ModelSolver
{
  /// <summary>
  /// Asks for a variable's index by the element's name text.
  /// </summary>
  public class IPC_In_GetVariableIndex
  {
    public static void Open(PData PD)
    {
      Var_Base_Messages.GetVariableIndex(PD.Content);
    }
  }
}
