/*
 * Assigns a run of received values to variables in list order.
 */
using System;

namespace ModelSolver
{
  public class IPC_In_Sending_Current_Values
  {
    static int Index;

    public static void Open(PData PD)
    {
      Index = -1;
    }

    public static void AddVal(PData PD)
    {
      // The first AddVal after Open goes to Vars[0], the second to Vars[1], and so on.
      Index++;
      Var_Base V = (Var_Base)(Var_Base.Vars[Index]);
      V.Val = CTools.GetNumber(PD);
    }
  }
}
