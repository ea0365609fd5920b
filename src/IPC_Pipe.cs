using System.IO;
using System.Windows.Forms;

namespace ModelSolver
{
  // The file pipe: the controller writes solverin<ID>, the solver writes
  // solverout<ID>, both in the program's own folder.
  public class IPC_Pipe
  {
    public static string In;
    public static string Out;
    private static string ID = "";
    private static bool IsOpen = false;

    /// <summary>
    /// On an open pipe a new ID changes both paths at once. Before Open it takes effect when Open
    /// is called.
    /// </summary>
    public static void SetID(string IDArg)
    {
      ID = IDArg;
      if(IsOpen)
      {
        Open();
      }
    }

    public static string GetID()
    {
      return ID;
    }

    public static void Open()
    {
      // For example, ID "7" gives solverin7 and solverout7.
      In = Path.Combine(Application.StartupPath, "solverin" + ID);
      Out = Path.Combine(Application.StartupPath, "solverout" + ID);
      IsOpen = true;
    }
  }
}
