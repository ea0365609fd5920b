namespace ModelSolver
{
  /// <summary>
  /// Open passes element text to make an action button click.
  /// </summary>
  public class IPC_In_ClickActionButton
  {
    public static void Open(PData PD)
    {
      C_ClickActionButton.Make(PD.Content);
    }

    public static void Close(PData PD)
    {
    }
  }
}
