/*
 * Turns one parse state into a parserreport element and queues it in the outbox. Each field of the
 * state becomes its own tagged line. Subject, directory and file name are replaced by N/A when
 * null, and the other text fields are inserted as they are. The parts are joined in a fixed order:
 * application, activity, subject, directory, file name, position, tag count, element, stack,
 * token, math, error, error number and comment.
 */
using System;
using System.IO;

namespace ModelSolver
{
  public class IPC_Out_ParserReport
  {
    private static string nl = "\r\n";
    /// <summary>
    /// Placeholder text for the three fields that may be null.
    /// </summary>
    private static string NA = "N/A";


    public static void Make(PData PD)
    {

      string app = "<application>";
      string closeapp = "</application>" + nl;
      string A = app + PD.Application + closeapp;


      string open = "<activity>";
      string close = "</activity>" + nl;
      string Ac = open + PD.Activity + close;


      open = "<subject>";
      close = "</subject>" + nl;
      string Su;
      if(PD.Subject != null)
      {
        Su = open + PD.Subject + close;
      }
      else
      {
        Su = open + NA + close;
      }


      open = "<directory>";
      close = "</directory>" + nl;
      string Di;
      // The directory and file name checks only replace a null name, so a null File object itself
      // is not covered.
      if(PD.File.DirectoryName != null)
      {
        Di = open + PD.File.DirectoryName + close;
      }
      else
      {
        Di = open + NA + close;
      }


      open = "<filename>";
      close = "</filename>" + nl;
      string F;
      if(PD.File.FileName != null)
      {
        F = open + PD.File.FileName + close;
      }
      else
      {
        F = open + NA + close;
      }


      open = "<posinfile>";
      close = "</posinfile>" + nl;
      // Position and tag count are written as numbers in ToString form.
      string P = open + PD.PosInFile.ToString() + close;


      open = "<tagcount>";
      close = "</tagcount>" + nl;
      string Ta = open + PD.FileTagCount.ToString() + close;


      open = "<element>";
      close = "</element>" + nl;
      string N = open + PD.Name + close;


      // Stack and math opening tags end with a newline, so their content begins on a fresh line.
      open = "<stack>" + nl;
      close = "</stack>" + nl;
      string St = open + PD.Stack + close;


      open = "<token>";
      close = "</token>" + nl;
      string T = open + PD.Token + close;


      open = "<math>" + nl;
      close = "</math>" + nl;
      string M = open + PD.Math + close;


      open = "<error>";
      close = "</error>" + nl;
      string E = open + PD.Error + close;


      open = "<errorno>";
      close = "</errorno>" + nl;
      string No = open + PD.No.ToString() + close;


      open = "<comment>";
      close = "</comment>" + nl;
      string C = open + PD.Comment + close;


      open = "<parserreport>" + nl;
      close = "</parserreport>" + nl;
      // Concatenation order here sets the order of the fields in the report.
      IPC_OutBox.AddContent(open + A + Ac + Su + Di + F + P + Ta + N + St + T + M + E + No + C + close);
    }
  }
}
