/*
 * Sets one variable from a name and value given in separate elements.
 */
namespace ModelSolver
{
  public class IPC_In_SetValue
  {
    static string Name;
    static double Value;

    public static void AddVar(PData PD)
    {
      // The name is checked before it is stored for Close.
      Var_Base_Parsing.VariableExists(PD);
      Name = PD.Content;
    }

    public static void AddVal(PData PD)
    {
      Value = CTools.GetNumber(PD);
    }

    public static void Close(PData PD)
    {
      Var_Base.SetValue(Name,Value);
      // The solution manager is told about the change only after the value is stored.
      SolutionManager.ParmChanged(Name);
    }
  }
}
