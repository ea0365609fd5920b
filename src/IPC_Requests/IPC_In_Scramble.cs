namespace ModelSolver
{
  /// <summary>
  /// Sets the flag read by the random-variable code.
  /// </summary>
  public class IPC_In_Scramble
  {
    public static void Empty(PData PD)
    {
      Var_RandomBase.Scramble = true;
    }
  }
}
