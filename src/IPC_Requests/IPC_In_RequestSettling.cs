namespace ModelSolver
{
  public class IPC_In_RequestSettling
  {
    public static void Open(PData PD)
    {
      double Secs = CTools.GetNumber(PD);
      SettlingManager.Setup(Secs);
    }
  }
}
