/*
 * Holds one attempt: its start value, resulting end value and error, each initially undefined.
 */
namespace ModelSolver
{
  public class Implicit_Try
  {
    public double Start;
    public double End;
    public double Error;

    public Implicit_Try()
    {
      Start = Real.UndefinedVal;
      End = Real.UndefinedVal;
      Error = Real.UndefinedVal;
    }
  }
}
