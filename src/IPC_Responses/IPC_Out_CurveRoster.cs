using System.Text;

// OK
namespace ModelSolver
{
  public class IPC_Out_CurveRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Vars = new StringBuilder(10000);
    private static string OpenVar = "<curve>";
    private static string CloseVar = "</curve>" + nl;

    public static void Make(string VarArg)
    {
      Vars.Append(OpenVar + VarArg + CloseVar);
    }

    public static void Send()
    {
      string OpenArray = "<curveroster>" + nl;
      string CloseArray = "</curveroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Vars.ToString() + CloseArray);
      Vars.Length = 0;
    }
  }
}
