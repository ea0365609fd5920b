using System;

namespace ModelSolver
{
  public class IPC_In_RequestValueByIndex
  {
    public static void Open(PData PD)
    {
      int Index = (int)CTools.GetNumber(PD);
      Var_Base_Messages.GetValueByIndex(Index);
    }
  }
}
