using System;

namespace ModelSolver
{
  /// <summary>
  /// Requests a variable's value by index, truncated from the element's number.
  /// </summary>
  public class IPC_In_RequestValueByIndex
  {
    public static void Open(PData PD)
    {
      Var_Base_Messages.GetValueByIndex((int)CTools.GetNumber(PD));
    }
  }
}
