using System;
using System.IO;
using System.Text;

namespace ModelSolver
{
  /// <summary>
  /// Collects response fragments in Content. Send writes them as one enveloped message to the Out
  /// file once the controller has removed the previous one.
  /// </summary>
  public class IPC_OutBox
  {
    private static StringBuilder Content = new StringBuilder(10000);
    private static StringBuilder Archive = new StringBuilder(10000);
    private static string Message;
    private static string nl = Environment.NewLine;
    private static bool ShowPipeErrors = false;
    private static int ArchiveCount = 0;
    private static bool Locked = false;

    /// <summary>
    /// Fragments accumulate until the next successful Send, so one message may carry several
    /// responses.
    /// </summary>
    public static void AddContent(string ContentArg)
    {
      Content.Append(ContentArg);
    }

    public static string GetArchive()
    {
      return Archive.ToString();
    }

    public static int GetArchiveCount()
    {
      return ArchiveCount;
    }

    public static int GetArchiveBytes()
    {
      return Archive.Length;
    }

    public static void ClearArchive()
    {
      Archive.Length = 0;
      ArchiveCount = 0;
    }

    public static void Send()
    {
      // A transmission is already in progress. Wait your turn.
      if(Locked == true)
      {
        return;
      }

      // Waiting on nothing. Do nothing.
      if(Content.Length == 0)
      {
        return;
      }

      // I should not send and receive messages at
      // the same time.
      if(System.IO.File.Exists(IPC_Pipe.Out))
      {
        // Wait until the file is removed to send.
        return;
      }

      // By now we should really be safe to send.
      try
      {
        Locked = true;

        // Wrap output in envelope.
        string O = "<solverout>" + nl;
        string C = "</solverout>" + nl + nl;
        // For example, "<solverout>", a newline, then "<settledone/>\r\n", "</solverout>" and two
        // newlines.
        Message = O + Content.ToString() + C;

        StreamWriter Writer = new StreamWriter(IPC_Pipe.Out);
        Writer.Write(Message);
        Writer.Close();
      }
      catch(Exception Err)
      {
        // Content is kept after a failed write, so the same fragments go out on a later Send.
        Locked = false;

        if(!ShowPipeErrors)
        {
          return;
        }

        string msg = "";
        string tx = Environment.NewLine;

        msg += "Model solver pipe outbox failure.";
        msg = msg + tx + tx;
        msg += Err.ToString();

        MsgBox.Show(msg);
      }

      if(Locked)
      {
        // Cleared only after a successful write.
        Content.Length = 0; // Clear buffer.
        Archive.Append(Message);
        ArchiveCount++;
        Locked = false;
      }
    }
  }}
