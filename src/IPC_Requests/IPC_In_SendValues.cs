namespace ModelSolver
{
  /// <summary>
  /// Turns on sending of values.
  /// </summary>
  public class IPC_In_SendValues
  {
    public static void Empty(PData PD)
    {
      ValuesManager.Activate();
    }
  }
}
