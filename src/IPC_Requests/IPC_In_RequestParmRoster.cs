namespace ModelSolver
{
  /// <summary>
  /// Asks for the parameter roster.
  /// </summary>
  public class IPC_In_RequestParmRoster
  {
    public static void Empty(PData PD)
    {
      Var_Base_Messages.RequestParmRoster();
    }
  }
}
