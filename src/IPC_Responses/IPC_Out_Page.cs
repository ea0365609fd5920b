/*
 * Queues a page element holding the given text in message tags and the current value of the X
 * system variable in x tags.
 */
namespace ModelSolver
{
  public class IPC_Out_Page
  {
    private static string nl = "\r\n";

    public static void Make(string Page)
    {
      string Msg = "";

      string open = "<message>";
      string close = "</message>" + nl;
      Msg = Msg + open + Page + close;

      // The value is read when the page is built, so it is the X value at that moment.
      Var_Base V = Var_Base.Get(SystemNames.X);
      open = "<x>";
      close = "</x>" + nl;
      Msg = Msg + open + V.Val.ToString() + close;

      string item = "<page>";
      string closeitem = "</page>" + nl;
      IPC_OutBox.AddContent(item + Msg + closeitem);
    }
  }
}
