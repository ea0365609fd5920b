using System.IO;

namespace ModelSolver
{
  public class IO_Reader
  {
    public static string Read(string Filename)
    {
      try
      {
        StreamReader singleReader = new StreamReader (Filename);
        string readContents;
        readContents = singleReader.ReadToEnd();
        singleReader.Close ();
        return readContents;
      }
      catch
      {
        return null;
      }
    }
  }
}
