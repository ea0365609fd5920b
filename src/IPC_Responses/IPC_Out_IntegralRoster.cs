using System.Text;

// OK
namespace ModelSolver
{
  public class IPC_Out_IntegralRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Vars = new StringBuilder(10000);
    private static string OpenVar = "<integral>";
    private static string CloseVar = "</integral>" + nl;

    // OK
    public static void Make(string VarArg)
    {
      Vars.Append(OpenVar + VarArg + CloseVar);
    }

    public static void Send()
    {
      string OpenArray = "<integralroster>" + nl;
      string CloseArray = "</integralroster>" + nl;

      IPC_OutBox.AddContent(OpenArray + Vars.ToString() + CloseArray);
      Vars.Length = 0;
    }
  }
}
