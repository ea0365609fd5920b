/*
 * Wraps the given data in curvedata tags, each tag ending in a newline, and queues it.
 */
using System;

namespace ModelSolver
{
  public class IPC_Out_CurveData
  {
    public static void Make(string Data)
    {
      string nl = Environment.NewLine;
      string O = "<curvedata>" + nl;
      string C = "</curvedata>" + nl;
      IPC_OutBox.AddContent(O + Data + C);
    }
  }
}
