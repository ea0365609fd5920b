using System;
using System.IO;
using System.Text;

namespace ModelSolver
{
  /// <summary>
  /// Reads the controller's In file, archives the text, deletes the file, then hands the message to
  /// the parser.
  /// </summary>
  public class IPC_InBox
  {
    private static StringBuilder Archive = new StringBuilder(10000);
    private static int ArchiveCount = 0;
    private static string Message;
    /// <summary>
    /// Set while a message is read and handled, so a Receive reached in the meantime returns
    /// without touching the file.
    /// </summary>
    private static bool Locked = false;
    private static bool ShowPipeErrors = false;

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
      // Zero length empties the builder but keeps its capacity.
      Archive.Length = 0;
      ArchiveCount = 0;
    }

    public static void Receive()
    {
      // A transmission was needed/started. Await backup.
      if(Locked == true)
      {
        return;
      }

      if(!System.IO.File.Exists(IPC_Pipe.In))
      {
        // Only look for messages to me.
        return;
      }

      if(System.IO.File.Exists(IPC_Pipe.Out))
      {
        // I should not send and receive messages
        // at the same time.
        return;
      }

      try
      {
        Locked = true;

        // Pause polling at timer level but never
        // disable polling.
        IPC_Timer.sW.Stop();
        // The reset counts a received message as controller activity, restarting the windowless
        // idle timeout.
        IPC_Timer.sW.Reset();

        StreamReader Reader = new StreamReader(IPC_Pipe.In);
        Message = Reader.ReadToEnd();
        Reader.Close();

        // Resume.
        IPC_Timer.sW.Start();
      }
      catch(Exception Err)
      {
        // After a failed read the lock is released, so the block below is skipped and the file is
        // read again on a later poll.
        Locked = false;
        IPC_Timer.sW.Start();

        if(!ShowPipeErrors)
        {
          return;
        }

        string msg = "";
        string tx = Environment.NewLine;

        msg += "Model solver pipe inbox failure.";
        msg = msg + tx + tx;
        msg += Err.ToString();

        MsgBox.Show(msg);
      }

      // If we were locked it is now time to finish and release the soft lock.
      if(Locked)
      {
        Archive.Append(Message);
        ArchiveCount++;

        // 1. If file is in use it will throw but will still exist.
        // 2. Try multiple times if there are errors just in case.
        // 3. These repeated tries may cause a foreground GUI lag
        //    but it would be better if they can work in background.
        bool TryYet = true;
        int TryTimes = 0;
        // Up to 1000 passes, each trying the delete twice. If every try fails, the message stays
        // archived but is never parsed.
        while(TryYet == true && TryTimes < 1000)
        {
          TryTimes++;

          try
          {
            try
            {
              System.IO.File.Delete(IPC_Pipe.In);
              TryYet = false;
            }
            catch(IOException)
            {
              System.IO.File.Delete(IPC_Pipe.In);
              TryYet = false;
            }
            catch(UnauthorizedAccessException)
            {
              System.IO.File.Delete(IPC_Pipe.In);
              TryYet = false;
            }
          }
          catch(IOException)
          {
          }
          catch(UnauthorizedAccessException)
          {
          }
        }

        // Parsed only once the file is gone, so a later poll does not handle the same message
        // again.
        if(!TryYet) Msg_Parser.Call(Message);

        // Released only after parsing, so a poll reached during Msg_Parser.Call returns at once.
        Locked = false;
      }
    }	
  }}
