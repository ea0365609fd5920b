/*
 * Writes or appends text to a file and reports Done or Failed. Exceptions are caught and only
 * reported. When the third command-line argument is true, ignoring case, the report goes to the
 * console instead of the status bar.
 */
using System;
using System.IO;

namespace ModelSolver
{
  public class IO_Writer
  {
    public static void Write(string Filename, string Content)
    {
      try 
      {
        // Creates the file, or overwrites it if present.
        using (StreamWriter singleWriter = new StreamWriter(Filename))
          singleWriter.Write(Content);

        // Using command line may suppress this to avoid
        // interference with stdio or pipe.
        if(CommandLine.arg3.ToLower().Equals("true") == false)
        {
          StatusBarManager.ShowText("Writing " + Filename + " ... Done");
        }
        else
        {
          Console.WriteLine("Writing " + Filename + " ... Done");
        }
      } 
      catch 
      {
        // The report target is chosen the same way on failure as on success.
        if(CommandLine.arg3.ToLower().Equals("true") == false)
        {
          StatusBarManager.ShowText("Writing " + Filename + " ... Failed");
        }
        else
        {
          Console.WriteLine("Writing " + Filename + " ... Failed");
        }
      }
    }

    public static void Append(string Filename, string Content)
    {
      try 
      {
          // The true argument appends, creating the file if it is absent.
          using (StreamWriter singleWriter = new StreamWriter(Filename,true))
            singleWriter.Write(Content);

        if(CommandLine.arg3.ToLower().Equals("true") == false)
        {
          StatusBarManager.ShowText("Appending " + Filename + " ... Done"); 
        }
        else
        {
          Console.WriteLine("Appending " + Filename + " ... Done");
        }
      } 
      catch 
      {
        if(CommandLine.arg3.ToLower().Equals("true") == false)
        {
          StatusBarManager.ShowText("Appending " + Filename + " ... Failed"); 
        }
        else
        {
          Console.WriteLine("Appending" + Filename + "... Failed");
        }
      }
    }
  }}
