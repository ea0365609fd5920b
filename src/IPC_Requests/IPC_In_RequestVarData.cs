using System;

namespace ModelSolver
{
  public class IPC_In_RequestVarData
  {
    public static void Open(PData PD)
    {
      int Index = (int)CTools.GetNumber(PD);
      Var_Base_Messages.RequestData(Index);
    }
  }
}
