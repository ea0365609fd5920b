/*
 * Builds one runreport element from the fields of a RunData and queues it on the IPC outbox in a
 * single call. Each field becomes a named child element on its own CRLF line.
 */
namespace ModelSolver
{
  public class IPC_Out_RunReport
  {
    private static string nl = "\r\n";

    public static void Make(RunData RD)
    {
      string Report = "<runreport>" + nl;
      Report += Element("application", RD.Application);
      Report += Element("topic", RD.Topic);
      Report += Element("filename", RD.FileName);
      Report += Element("directory", RD.Directory);
      Report += Element("block", RD.Block);
      Report += Element("element", RD.Element);
      Report += Element("parent", RD.Parent);
      Report += Element("math", RD.Math);
      Report += Element("variable", RD.Variable);
      Report += Element("value", RD.Value);
      Report += Element("error", RD.Error);
      Report += Element("errorno", RD.ErrorNo);
      Report += Element("comment", RD.Comment);
      IPC_OutBox.AddContent(Report + "</runreport>" + nl);
    }

    private static string Element(string Name, string Content)
    {
      // A null field still yields its element, holding N/A, so every report carries all thirteen
      // children in the same fixed order.
      if(Content == null)
      {
        Content = "N/A";
      }
      return "<" + Name + ">" + Content + "</" + Name + ">" + nl;
    }
  }
}
