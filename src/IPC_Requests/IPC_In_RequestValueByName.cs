namespace ModelSolver
{
  public class IPC_In_RequestValueByName
  {
    public static void Open(PData PD)
    {
      string Name = PD.Content;
      Var_Base_Messages.GetValueByName(Name);
    }
  }
}
