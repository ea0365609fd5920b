/*
 * Two handlers that tell the values manager to use the values frame or the values group.
 */
namespace ModelSolver
{
  public class IPC_In_UseValuesFrame
  {
    public static void Empty(PData PD)
    {
      ValuesManager.UseValuesFrame();
    }
  }


  public class IPC_In_UseValuesGroup
  {
    public static void Empty(PData PD)
    {
      ValuesManager.UseValuesGroup();
    }
  }
}
