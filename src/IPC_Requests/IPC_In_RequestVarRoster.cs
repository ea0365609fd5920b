namespace ModelSolver
{
  /// <summary>
  /// Asks for the variable roster.
  /// </summary>
  public class IPC_In_RequestVarRoster
  {
    public static void Empty(PData PD)
    {
      Var_Base_Messages.RequestRoster();
    }
  }
}
