// OK
namespace ModelSolver
{
  public class IPC_In_GeneralMessage
  {
    public static void Add(PData PD)
    {
      string msg = "General Message : " + PD.Content;
      MsgBox.Show(msg);
    }
  }
}
