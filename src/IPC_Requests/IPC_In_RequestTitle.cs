namespace ModelSolver
{
  /// <summary>
  /// Asks for the title.
  /// </summary>
  public class IPC_In_RequestTitle
  {
    public static void Empty(PData PD)
    {
      C_Title.RequestTitle();
    }
  }
}
