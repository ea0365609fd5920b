namespace ModelSolver
{
  public class IPC_Out_IntegralData
  {
    private static string nl = "\r\n";

    public static void Make(string VarData)
    {
      string O = "<integraldata>" + nl;
      string C = "</integraldata>" + nl;
      IPC_OutBox.AddContent(O + VarData + C);
    }
  }
}
