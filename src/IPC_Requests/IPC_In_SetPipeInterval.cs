namespace ModelSolver
{
  public class IPC_In_SetPipeInterval
  {
    public static void AddInterval(PData PD)
    {
      // Pipe interval is no longer important.
    }
  }
}
