/*
 * Two handlers that ask the values manager to send either the values frame or the values group.
 */
namespace ModelSolver
{
  public class IPC_In_RequestValuesFrame
  {
    public static void Empty(PData PD)
    {
      ValuesManager.SendValuesFrame();
    }
  }


  public class IPC_In_RequestValuesGroup
  {
    public static void Empty(PData PD)
    {
      ValuesManager.SendValuesGroup();
    }
  }
}
