namespace ModelSolver
{
  /// <summary>
  /// Starts settling with the number given in the element.
  /// </summary>
  public class IPC_In_RequestSettling
  {
    public static void Open(PData PD)
    {
      SettlingManager.Setup(CTools.GetNumber(PD));
    }
  }
}
