/*
 * Requests integral data by the element's number, truncated to an integer.
 */
using System;

namespace ModelSolver
{
  public class IPC_In_RequestIntegralData
  {
    public static void Open(PData PD)
    {
      Eq_IntBase.RequestData((int)CTools.GetNumber(PD));
    }
  }
}
