/*
 * Adds a variable to the values group, by numeric index or by looking up its name.
 */
using System;

namespace ModelSolver
{
  public class IPC_In_AddToValuesGroupByIndex
  {
    public static void AddIndex(PData PD)
    {
      // The cast drops the fraction, so 3.9 becomes 3.
      ValuesManager.AddIndex((int)CTools.GetNumber(PD));
    }
  }


  public class IPC_In_AddToValuesGroupByName
  {
    public static void AddName(PData PD)
    {
      Var_Base V = Var_Base_Parsing.Get(PD);
      ValuesManager.AddIndex(V.Index);
    }
  }
}
