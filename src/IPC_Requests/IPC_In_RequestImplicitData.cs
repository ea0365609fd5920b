/*
 * Requests implicit data by the element's number, truncated to an integer.
 */
using System;

namespace ModelSolver
{
  public class IPC_In_RequestImplicitData
  {
    public static void Open(PData PD)
    {
      Implicit_Requests.RequestData((int)CTools.GetNumber(PD));
    }
  }
}
