using System;

namespace ModelSolver
{
  public class IPC_In_RequestIntegralData
  {
    public static void Open(PData PD)
    {
      int Index = (int)CTools.GetNumber(PD);
      Eq_IntBase.RequestData(Index);
    }
  }
}
