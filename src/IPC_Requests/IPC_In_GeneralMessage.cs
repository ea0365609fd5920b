namespace ModelSolver
{
  /// <summary>
  /// Shows received text in a message box.
  /// </summary>
  public class IPC_In_GeneralMessage
  {
    public static void Add(PData PD)
    {
      MsgBox.Show("General Message : " + PD.Content);
    }
  }
}
