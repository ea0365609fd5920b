/*
 * Loads and saves window placement and pipe settings in a tagged INI file stored beside the
 * executable. Load parses the file only if it exists and was read. Save always writes every
 * current static value, whatever the file held before.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ModelSolver
{
public class INI_Manager
{
  public static int WindowTop = 50;
  public static int WindowLeft = 50;
  public static int WindowHigh = 200;
  public static int WindowWide = 400;
  public static int WindowState = 0;
  public static int PipeInterval = 200;
  public static bool HideWindow = true;

  public static void Load()
  {
    string InPath = MakeName();
    if(System.IO.File.Exists(InPath))
    {
      string INI = IO_Reader.Read(InPath);
      // IO_Reader returns null on any read failure, so parsing is skipped.
      if(INI != null)
      {
        Msg_Parser.ParseINI(INI);
      }
    }
  }

  public static void Save()
  {
    string OutPath = MakeName();
        
    string MSG = "";
    string nl = Environment.NewLine;
    MSG = MSG + "<ini>" + nl;

    // Do not merely re-write the previous INI. It might contain
    // outdated directives that will cause trouble. 
    MSG = MSG + "  <windowtop> " + WindowTop.ToString() + " </windowtop>" + nl;
    MSG = MSG + "  <windowleft> " + WindowLeft.ToString() + " </windowleft>" + nl;
    MSG = MSG + "  <windowhigh> " + WindowHigh.ToString() + " </windowhigh>" + nl;
    MSG = MSG + "  <windowwide> " + WindowWide.ToString() + " </windowwide>" + nl;
    MSG = MSG + "  <windowstate> " + WindowState.ToString() + " </windowstate>" + nl;
    MSG = MSG + "  <pipeinterval> " + PipeInterval.ToString() + " </pipeinterval>" + nl;
    // Boolean ToString writes True or False.
    MSG = MSG + "  <hidewindow> " + HideWindow.ToString() + " </hidewindow>" + nl;
    MSG = MSG + "</ini>" + nl;

    IO_Writer.Write(OutPath,MSG);
  }

  static string MakeName()
  {
    // The executable's own path with only its extension replaced, so Solver.exe gives Solver.INI
    // in the same folder.
    return Path.ChangeExtension(Application.ExecutablePath,".INI");
  }
}}
