/*
 * Gathers parameter entries and then sends them as one roster. Each Make wraps one entry in parm
 * tags and appends it to a static buffer. Send wraps everything in parmroster tags and queues it.
 */
using System;
using System.Text;

namespace ModelSolver
{
  public class IPC_Out_ParmRoster
  {
    private static string nl = Environment.NewLine;
    private static StringBuilder Parms = new StringBuilder(10000);
    private static string OpenParm = "<parm>";
    private static string CloseParm = "</parm>" + nl;

    public static void Make(string ParmArg)
    {
      Parms.Append(OpenParm + ParmArg + CloseParm);
    }

    public static void Send()
    {
      string OpenArray = "<parmroster>" + nl;
      string CloseArray = "</parmroster>" + nl;
      IPC_OutBox.AddContent(OpenArray + Parms.ToString() + CloseArray);
      // Clearing the buffer makes the next roster start empty.
      Parms.Length = 0;
    }
  }
}
