/*
 * Gathers one map request across several elements and then computes it. Open creates a fresh
 * Map_Data, and each Add handler fills one field from the element text or a parsed number. Close
 * passes the data to Map_Manager.Calc, so Open must come before the Add calls.
 */
namespace ModelSolver
{
  public class IPC_In_RequestMap
  {
    static Map_Data MD;

    public static void Open(PData PD)
    {
      MD = new Map_Data();
    }

    public static void AddID(PData PD)
    {
      MD.ID = PD.Content;
    }

    public static void AddTask(PData PD)
    {
      MD.Task = PD.Content;
    }

    public static void AddBlock(PData PD)
    {
      MD.BlockName = PD.Content;
      // Keeps both the block's name text and the block looked up from the same element.
      MD.Block = WorkBlock.Get(PD);
    }

    public static void AddX(PData PD)
    {
      MD.X = Var_Base_Parsing.Get(PD);
    }

    public static void AddY(PData PD)
    {
      MD.Y = Var_Base_Parsing.Get(PD);
    }

    public static void AddMin(PData PD)
    {
      MD.Min = CTools.GetNumber(PD);
    }

    public static void AddMax(PData PD)
    {
      MD.Max = CTools.GetNumber(PD);
    }

    public static void Close(PData PD)
    {
      Map_Manager.Calc(MD);
    }
  }
}
