namespace ModelSolver
{
  /// <summary>
  /// Sets the pipe ID from the element text.
  /// </summary>
  public class IPC_In_SetPipeID
  {
    public static void AddID(PData PD)
    {
      IPC_Pipe.SetID(PD.Content);
    }
  }
}
