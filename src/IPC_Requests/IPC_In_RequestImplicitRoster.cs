namespace ModelSolver
{
  /// <summary>
  /// Asks for the roster of implicit equations.
  /// </summary>
  public class IPC_In_RequestImplicitRoster
  {
    public static void Empty(PData PD)
    {
      Implicit_Requests.RequestRoster();
    }
  }
}
