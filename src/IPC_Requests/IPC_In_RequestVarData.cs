using System;

namespace ModelSolver
{
  /// <summary>
  /// Requests variable data by index, truncated from the element's number.
  /// </summary>
  public class IPC_In_RequestVarData
  {
    public static void Open(PData PD)
    {
      Var_Base_Messages.RequestData((int)CTools.GetNumber(PD));
    }
  }
}
