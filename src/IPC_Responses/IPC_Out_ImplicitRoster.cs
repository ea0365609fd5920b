using System.Text;

// OK
namespace ModelSolver
{
  public class IPC_Out_ImplicitRoster
  {
    private static string nl = "\r\n";
    private static StringBuilder Vars = new StringBuilder(10000);
    private static string OpenVar = "<implicit>";
    private static string CloseVar = "</implicit>" + nl;

    // OK
    public static void Make(string VarArg)
    {
      Vars.Append(OpenVar + VarArg + CloseVar);
    }

    public static void Send()
    {
      string OpenArray = "<implicitroster>" + nl;
      string CloseArray = "</implicitroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Vars.ToString() + CloseArray);
      Vars.Length = 0;
    }
  }
}
