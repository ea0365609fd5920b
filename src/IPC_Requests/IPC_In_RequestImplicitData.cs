using System;

namespace ModelSolver
{
  public class IPC_In_RequestImplicitData
  {
    public static void Open(PData PD)
    {
      int Index = (int)CTools.GetNumber(PD);
      Implicit_Requests.RequestData(Index);
    }
  }
}
