/*
 * Two matching handlers, each building one GoData between Open and Close. Open must come first,
 * since the Add calls fill the instance it creates. AddSolutionInt and AddDisplayInt set the two
 * intervals, and Close hands the finished data to Solution_GoFor or Solution_GoTo.
 */
namespace ModelSolver
{
  public class IPC_In_GoFor
  {
    /// <summary>
    /// Shared by every message of this kind; a new Open replaces it.
    /// </summary>
    static GoData GD;

    public static void Open(PData PD)
    {
      GD = new GoData();
    }

    public static void AddSolutionInt(PData PD)
    {
      GD.SolutionInt = CTools.GetNumber(PD);
    }

    public static void AddDisplayInt(PData PD)
    {
      GD.DisplayInt = CTools.GetNumber(PD);
    }

    public static void Close(PData PD)
    {
      Solution_GoFor.Setup(GD);
    }
  }


  public class IPC_In_GoTo
  {
    /// <summary>
    /// Separate from IPC_In_GoFor's data, so the two requests do not mix.
    /// </summary>
    static GoData GD;

    public static void Open(PData PD)
    {
      GD = new GoData();
    }

    public static void AddSolutionInt(PData PD)
    {
      GD.SolutionInt = CTools.GetNumber(PD);
    }

    public static void AddDisplayInt(PData PD)
    {
      GD.DisplayInt = CTools.GetNumber(PD);
    }

    public static void Close(PData PD)
    {
      Solution_GoTo.Setup(GD);
    }
  }
}
