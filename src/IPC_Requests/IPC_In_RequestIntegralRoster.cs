namespace ModelSolver
{
  /// <summary>
  /// Asks for the roster of integrals.
  /// </summary>
  public class IPC_In_RequestIntegralRoster
  {
    public static void Empty(PData PD)
    {
      Eq_IntBase.RequestRoster();
    }
  }
}
