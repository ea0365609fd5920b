namespace ModelSolver
{
  /// <summary>
  /// Turns off sending of values.
  /// </summary>
  public class IPC_In_DontSendValues
  {
    public static void Empty(PData PD)
    {
      ValuesManager.Inactivate();
    }
  }
}
