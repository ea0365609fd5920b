using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ModelSolver
{
  // Polls the pipe. A solve runs from a second timer, so that the polling
  // timer still ticks through the solver's DoEvents (a stopsolution gets in).
  // Both are Forms timers: every tick runs on the one thread that made them.
  public class IPC_Timer
  {
    public static Stopwatch sW = new Stopwatch();
    private static Timer Poll;
    private static Timer Solver;
    private static bool Solving = false;

    /// <summary>
    /// Forms timers tick only through the message loop of the thread that built them.
    /// </summary>
    public IPC_Timer()
    {
      Solver = new Timer();
      // OnPoll only starts this timer, so the solve runs in its own tick and OnPoll returns at
      // once.
      Solver.Interval = 1;
      Solver.Tick += new EventHandler(OnSolve);

      Poll = new Timer();
      Poll.Interval = INI_Manager.PipeInterval;
      Poll.Tick += new EventHandler(OnPoll);
      // sW measures controller silence, counted from startup until the first message or solve.
      sW.Start();
      Poll.Start();
    }

    public static int GetInterval()
    {
      return Poll.Interval;
    }

    public static void SetInterval(int Interval)
    {
      Poll.Interval = Interval;
    }

    public static void SetIntervalToDefault()
    {
      Poll.Interval = INI_Manager.PipeInterval;
    }

    public static bool IsActive()
    {
      return Poll != null && Poll.Enabled;
    }

    private static void OnPoll(object Obj, EventArgs EA)
    {
      IPC_InBox.Receive();
      // The Solving guard stops a poll reached through the solver's DoEvents from starting a
      // second solve.
      if(!Solving && (Solution_GoFor.Solving || Solution_GoTo.Solving || SettlingManager.Solving))
      {
        Solver.Start();
      }
      // Sending after receiving lets a reply queued by the message just handled go out in the same
      // tick.
      IPC_OutBox.Send();

      // Windowless, the program ends when the controller has been quiet too long;
      // a solve in progress is not quiet.
      if(AppMain.windowLess && !Solving && sW.ElapsedMilliseconds > AppMain.timeoutLimitms)
      {
        Poll.Stop();
        AppMain.autoEvent.Set();
      }
    }

    private static void OnSolve(object Obj, EventArgs EA)
    {
      // Stopped first so this one-shot tick does not fire again while Solve runs.
      Solver.Stop();
      Solving = true;
      if(Solution_GoFor.Solving)
      {
        Solution_GoFor.Solve();
      }
      else if(Solution_GoTo.Solving)
      {
        Solution_GoTo.Solve();
      }
      else if(SettlingManager.Solving)
      {
        SettlingManager.Solve();
      }
      Solving = false;
      // The idle clock restarts when a solve ends, so the solve's duration never counts as
      // silence.
      sW.Restart();
      // Sends the results now instead of waiting up to one poll interval.
      IPC_OutBox.Send();
    }
  }
}
