/*
 * Reads a whole text file, returning null instead of throwing on any failure.
 */
using System.IO;

namespace ModelSolver
{
  public class IO_Reader
  {
    public static string Read(string Filename)
    {
      try
      {
        using (StreamReader singleReader = new StreamReader (Filename))
          return singleReader.ReadToEnd();
      }
      catch
      {
        return null;
      }
    }
  }
}
