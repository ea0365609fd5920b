/*
 * Keeps the three most recent attempts at solving one implicit equation, with the newest in slot
 * 0, and proposes the next starting value from them. A caller pushes each attempt, may update the
 * error slope from the two newest, and asks GetEstimator for the next guess. GetEstimator picks
 * bisection, false position, extrapolation, a cold start or a halved-error step by try number and
 * by whether the two newest errors differ in sign. Counters record how often each method was
 * chosen. Reset clears the counters and the slope, while Restart only empties the history.
 */
using System;

namespace ModelSolver
{
  public class Implicit_Stack
  {
    /// <summary>
    /// Slot 0 holds the newest attempt; Push shifts the older ones down and drops whatever was in
    /// slot 2.
    /// </summary>
    public Implicit_Try[] TryStack;
    /// <summary>
    /// Highest filled slot: -1 when empty, rising by one per Push and capped at 2.
    /// </summary>
    public int Index;
    /// <summary>
    /// Change in start per change in error between the two newest attempts. It stays undefined
    /// until UpdateErrorSlope runs on unequal errors, and Restart leaves it alone.
    /// </summary>
    public double ErrorSlope;
    public int SteadyStateCount;
    public int ColdStartCount;
    public int FalsePositionCount;
    public int ExtrapolationCount;
    public int BisectionCount;
    public int HockeyStickCount;
    public int SecantCount;

    public Implicit_Stack()
    {
      TryStack = new Implicit_Try[3];
      TryStack[0] = new Implicit_Try();
      TryStack[1] = new Implicit_Try();
      TryStack[2] = new Implicit_Try();
      Index = -1;
      ErrorSlope = Real.UndefinedVal;
      SteadyStateCount = 0;
      ColdStartCount = 0;
      FalsePositionCount = 0;
      ExtrapolationCount = 0;
      BisectionCount = 0;
      HockeyStickCount = 0;
      SecantCount = 0;
    }

    public void Reset()
    {
      ErrorSlope = Real.UndefinedVal;
      SteadyStateCount = 0;
      ColdStartCount = 0;
      FalsePositionCount = 0;
      ExtrapolationCount = 0;
      BisectionCount = 0;
      HockeyStickCount = 0;
      SecantCount = 0;
    }

    public void Restart()
    {
      Index = -1;
    }

    /// <summary>
    /// The stack keeps the caller's object itself, so later edits made through the stack, such as
    /// HockeyStick halving an error, change that same object.
    /// </summary>
    public void Push(Implicit_Try Try)
    {
      TryStack[2] = TryStack[1];
      TryStack[1] = TryStack[0];
      TryStack[0] = Try;
      if(Index < 2)
      {
        Index++;
      }
      if(Index == 2)
      {
        // Only when three attempts are held can slot 2 be swapped in to keep a bracket.
        TidyUp();
      }
    }

    void TidyUp()
    {
      // If the newest attempt no longer brackets with slot 1 but does with slot 2, swapping slots
      // 1 and 2 keeps a sign change between slots 0 and 1, which is where IsBracketed and
      // BasicFalsePosition look.
      if(AreBrackets(TryStack[0],TryStack[1]))
      {
        // Leave fast.
      }
      else if(AreBrackets(TryStack[0],TryStack[2]))
      {
        Implicit_Try Temp = TryStack[2];
        TryStack[2] = TryStack[1];
        TryStack[1] = Temp;
      }
    }

    bool AreBrackets(Implicit_Try One, Implicit_Try Two)
    {
      // A product of zero or less means opposite signs or an exact zero, so an attempt whose error
      // is zero counts as a bracket.
      if(One.Error * Two.Error <= 0.0)
      {
        return true;
      }
      else
      {
        return false;
      } 
    }

    public bool IsBracketed()
    {
      if(TryStack[0].Error * TryStack[1].Error <= 0.0)
      {
        return true;
      }
      else
      {
        return false;
      }      
    }

    /// <summary>
    /// Checks run in a fixed order and the first match returns. Try 2, unbracketed and with a
    /// slope, gives a cold start. Try 150 when bracketed gives HockeyStick. Try 600 when bracketed
    /// gives Bisection, because the 500 check comes before the 100 check.
    /// </summary>
    public double GetEstimator(int Tries)
    {
      if(Tries == 1)
      {
        if(HaveErrorSlope() == true)
        {
          return Extrapolation();
        }
        else
        {
          return ColdStart();
        }
      }

      // Equal errors would make the false-position denominator zero, so this bisects when
      // bracketed and otherwise cold-starts.
      if(ToughErrors())
      {
        if(IsBracketed())
        {
          return Bisection();
        }
        else
        {
          return ColdStart();
        }
      }

      if(Tries == 2)
      {
        if(IsBracketed())
        {
          // No action.
        }
        else
        {
          if(HaveErrorSlope())
          {
            return ColdStart();
          }
        }
      }

      if(Tries >= 500)
      {
        if(IsBracketed())
        {
          return Bisection();
        }
      }

      if(Tries >=100)
      {
        if(IsBracketed())
        {
          return HockeyStick();
        }
      }

      // At exactly try 500, an unbracketed search starts again from the newest end value.
      if(Tries == 500)
      {
        if(IsBracketed())
        {
          // No action.
        }
        else
        {
          return ColdStart();
        }
      }

      if(IsBracketed())
      {
        return FalsePosition();
      }
      else
      {
        // Secant uses the same formula as false position; only the counter differs.
        return Secant();
      }
    }

    public void UpdateErrorSlope()
    {
      if(Index == 0)
      {
        return;
      }

      if(ToughErrors())
      {
        return;
      }

      // With slot 0 at start 1 and error -1, and slot 1 at start 3 and error 1, the slope is
      // (3-1)/(1-(-1)) = 1.
      double NumM = TryStack[1].Start - TryStack[0].Start;
      double DenM = TryStack[1].Error - TryStack[0].Error;
      ErrorSlope = NumM / DenM;
    }

    double ColdStart()
    {
      ColdStartCount++;
      // Reuses the newest attempt's end value as the next start.
      return TryStack[0].End;
    }

    double FalsePosition()
    {
      FalsePositionCount++;
      return BasicFalsePosition();
    }

    double HockeyStick()
    {
      HockeyStickCount++;
      // Halving slot 1's error pulls the estimate toward slot 1's start. With starts 1 and 3 and
      // errors -1 and 1, the estimate moves from 2 to about 2.33. The halved error stays stored.
      TryStack[1].Error = TryStack[1].Error / 2.0;
      return BasicFalsePosition();
    }

    double Secant()
    {
      SecantCount++;
      return BasicFalsePosition();
    }

    double BasicFalsePosition()
    {
      // This is where the line through the two newest (start, error) points meets zero error. With
      // starts 1 and 3 and errors -1 and 1, N1 = 1, N2 = -3 and D = 2, giving 2.
      double N1 = TryStack[0].Start * TryStack[1].Error;
      double N2 = TryStack[1].Start * TryStack[0].Error;
      double D = TryStack[1].Error - TryStack[0].Error;
      return ((N1 - N2) / D);
    }

    double Extrapolation()
    {
      ExtrapolationCount++;
      // A Newton-like step that uses the stored slope. With slope 1, start 1 and error -1, it
      // gives 1 - 1*(-1) = 2.
      return TryStack[0].Start - (ErrorSlope * TryStack[0].Error);
    }

    double Bisection()
    {
      BisectionCount++;
      return ((TryStack[0].Start + TryStack[1].Start) / 2.0);
    }

    bool ToughErrors()
    {
      if(TryStack[0].Error == TryStack[1].Error)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    bool HaveErrorSlope()
    {
      if(ErrorSlope != Real.UndefinedVal)
      {
        return true;
      }
      else
      {
        return false;
      }
    }
  }
}
