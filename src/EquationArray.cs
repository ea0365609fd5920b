/*
 * Numerical integrators and an implicit-equation iterator for a model solver. Every integral class
 * derives from Eq_IntBase, whose constructor adds the instance to a static list; static methods
 * then run the same step on every instance. SaveInitVals takes a snapshot of the step-start state,
 * CalcTrialInts builds trial values from that snapshot and the step size from
 * Eq_IntInterval.GetDx, CalcErrEstimate compares new and saved derivatives to find the stiffest
 * integral, and RestoreInitVals rolls the shared variables back. Eq_ImplicitEq keeps its own list
 * and refines a guess through Converged, with a try stack and search bounds. The roster and data
 * requests format text reports for IPC output.
 */
using System.Collections;

namespace ModelSolver {
/// <summary>
/// Integrates dV/dt = F1 - F2*V. F1 and F2 are linked variables, and Derv receives the derivative
/// so other equations can read it.
/// </summary>
public class Eq_BackwardEuler : Eq_IntBase {

  private Var_Base F1, F2;
  /// <summary>
  /// Values of F1 and F2 taken at the start of the step, so TrialIntegral uses step-start
  /// coefficients even after the model has changed the shared variables.
  /// </summary>
  private double LastF1Val, LastF2Val;
  string nl = "\r\n";

public Eq_BackwardEuler() {
  Type = "Backward Euler Integral";
}
public void AddF1(Var_Base F1Arg) {
  F1 = F1Arg;
}
public void AddF2(Var_Base F2Arg) {
  F2 = F2Arg;
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
public override void SaveInits() {
  LastVal = Val;

  // Recreate missed derivative calc. Why? Because, the try routine doesn't always recalc
  // the derivative.
  if (Derv.Val == Real.UnknownVal) {
    // This is the same formula that ErrorEstimate uses, so a skipped derivative update still
    // leaves LastDerv consistent with the current state.
    LastDerv = F1.Val - F2.Val * Val;
  } else {
    LastDerv = Derv.Val;
  }
  // These snapshots are what RestoreInits writes back into the linked F1 and F2 variables, which
  // other equations may also read.
  LastF1Val = F1.Val;
  LastF2Val = F2.Val;
}
public override void RestoreInits() { 
  // Restore writes into the shared Derv, F1 and F2 objects as well as this value, so a rejected
  // step undoes everything SaveInits captured.
  Val = LastVal;
  Derv.Val = LastDerv;
  F1.Val = LastF1Val;
  F2.Val = LastF2Val;
}
public override void TrialIntegral() {
  double DxL = Eq_IntInterval.GetDx();

  // When F2 is negative, F1 represents a loss term, and does not go to zero
  // as Val goes to zero. Therefore, the implicit solution will not work, since
  // if F2 equals zero, the result is a Div/0 error. So, for cases where F2 is
  // negative, the normal euler solution will be used.
  if (LastF2Val < 0) {
    Val = LastVal + LastDerv * DxL;
  } else {
    // Implicit step V1 = V0 + dt*(F1 - F2*V1), solved for V1. Example: LastVal 10, F1 2, F2 0.5,
    // dt 1 gives (10 + 2) / 1.5 = 8. The derivative at 8 is 2 - 4 = -2, and 10 + (-2)*1 = 8
    // agrees. With F2 >= 0 and a non-negative step the denominator is at least 1.
    Val = (LastVal + LastF1Val * DxL) / (1 + LastF2Val * DxL);
  }

}
public override void ErrorEstimate() {
  // The derivative is recomputed at the trial value so the error test sees the end-of-step slope.
  // This also refreshes Derv for readers later in the step.
  Derv.Val = F1.Val - F2.Val * Val;
  // |D1 - D0| * dt / 2 is the gap between the Euler increment and the trapezoid increment.
  // Example: D0 -3, D1 -2, dt 1 gives 0.5.
  AbsoluteError =  System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
  // The error is scaled by the limit set in AddErrorLim. A result above 1 means the absolute error
  // is larger than ErrorLimit, and CalcErrEstimate compares this ratio across integrals.
  RelativeError = AbsoluteError / ErrorLimit;
}
/// <summary>
/// The checks run in order and the first failure fills the shared EI with the offending name and
/// message, then throws it, so later checks are skipped.
/// </summary>
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Integral has not been initialized.";
    throw EI;
  }
  if (!F1.IsDefined) {
    EI.Name = F1.Name;
    EI.ErrorMsg = "F1 has not been defined.";
    throw EI;
  }
  if (!F2.IsDefined) {
    EI.Name = F2.Name;
    EI.ErrorMsg = "F2 has not been defined.";
    throw EI;
  }
}
/// <summary>
/// This text is appended by Eq_IntBase.RequestData after the common fields of the report.
/// </summary>
public override string ExtraData() {
  string s = "";
  s = s + "F1 : " + F1.Name + nl;
  s = s + "Current Value : " + Real.GetImage(F1.Val) + nl + nl;

  s = s + "F2 : " + F2.Name + nl;
  s = s + "Current Value : " + Real.GetImage(F2.Val) + nl + nl;

  return s;
}
}
public class Eq_Delay : Eq_IntBase {
  // This is just the same as an lag equation, except that it can be initialized.
  // Doc it this way because I think it will be more friendly to users.

  private Var_Base Input;
  private Var_Base RateConst;
  /// <summary>
  /// Step-start input and rate, used by TrialIntegral and written back by RestoreInits.
  /// </summary>
  private double LastInput, LastRateConst;
  string nl = "\r\n";

public Eq_Delay() {
  Type = "Delay";
}
public void AddInput(Var_Base InputArg) {
  Input = InputArg;
}
public void AddRateConst(Var_Base RateConstArg) {
  RateConst = RateConstArg;
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
public override void SaveInits() {
  LastVal = Val;

  // Recreate missed derivative calc. Why? Because, the try routine doesn't always recalc
  // the derivative.
  if (Derv.Val == Real.UnknownVal) {
    // First-order approach dV/dt = k*(Input - V), the same expression that ErrorEstimate
    // evaluates.
    LastDerv = RateConst.Val * (Input.Val - Val);
  } else {
    LastDerv = Derv.Val;
  }
  LastInput = Input.Val;
  LastRateConst = RateConst.Val;
}
public override void RestoreInits() { 
  Val = LastVal;
  Derv.Val = LastDerv;
  Input.Val = LastInput;
  RateConst.Val = LastRateConst;
}
public override void TrialIntegral() {
  // The exponential solution here gives better error at the same step size. The
  // oscillation under Euler is eliminated, and a step size one order of magnitude larger
  // can be used for the same error.

  if (RateConst.Val == Real.InfiniteVal) {
    // With an infinite rate the value jumps straight to the current Input, not to the saved
    // LastInput, and the exponential is not evaluated.
    Val = Input.Val;
  } else {
    double Exponent, E;
    double Lim0 = -0.0000000001, LimNeg = -100;

    // Exact decay factor for one step, holding the saved input and rate fixed over the step.
    Exponent = -1 * LastRateConst * Eq_IntInterval.GetDx();

    // Exponents above -1e-10 (a zero rate, and also a negative rate) give E = 1, which keeps
    // LastVal. Exponents below -100 give E = 0, which lands exactly on LastInput. This avoids
    // calling Exp where the result is effectively 1 or 0.
    if (Exponent > Lim0) {
      E = 1;
    } else { 
      if (Exponent < LimNeg) {
        E = 0;
      } else {
        E = System.Math.Exp(Exponent);
      }
    }
    // V1 = In + (V0 - In)*e^(-k*dt). Example: k 0.5, dt 2 gives E = e^-1 ≈ 0.368. With LastInput
    // 10 and LastVal 0 the result is 10 * 0.632 ≈ 6.32.
    Val = LastInput * (1 - E) + LastVal * E;
  }
}
public override void ErrorEstimate() {
  // Derivative at the trial value, compared with LastDerv in the trapezoid-gap estimate below.
  Derv.Val = RateConst.Val * (Input.Val - Val);
  AbsoluteError =  System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
  RelativeError = AbsoluteError / ErrorLimit;
}
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Integral has not been initialized.";
    throw EI;
  }
  if (!Input.IsDefined) {
    EI.Name = Input.Name;
    EI.ErrorMsg = "Input has not been defined.";
    throw EI;
  }
  if (!RateConst.IsDefined) {
    EI.Name = RateConst.Name;
    EI.ErrorMsg = "Rate constant has not been defined.";
    throw EI;
  }
}
public override string ExtraData() {
  string s = "";
  s = s + "Input : " + Input.Name + nl;
  s = s + "Current Value : " + Real.GetImage(Input.Val) + nl + nl;

  s = s + "Rate Constant : " + RateConst.Name + nl;
  s = s + "Current Value : " + Real.GetImage(RateConst.Val) + nl + nl;

  return s;
}
}
/// <summary>
/// Plain forward Euler on a derivative variable computed elsewhere in the model.
/// </summary>
public class Eq_DiffEq : Eq_IntBase {
  
public Eq_DiffEq() {
  Type = "Euler Integral";
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
public override void SaveInits() {
  LastVal = Val;
  LastDerv = Derv.Val;
}
public override void RestoreInits() { 
  Val = LastVal;
  Derv.Val = LastDerv;
}
public override void TrialIntegral() {
  // Example: LastVal 3, LastDerv 2, dt 0.5 gives 4.
  Val = LastVal + LastDerv * Eq_IntInterval.GetDx();
}
public override void ErrorEstimate() {
  // Unlike the delay and backward Euler classes, Derv.Val is not recomputed here. Whatever the
  // derivative variable currently holds is compared with LastDerv.
  AbsoluteError =  System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
  RelativeError = AbsoluteError / ErrorLimit;
}
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Integral has not been initialized.";
    throw EI;
  }
  if (!Derv.IsDefined) {
    EI.Name = Derv.Name;
    EI.ErrorMsg = "Derivative has not been defined.";
    throw EI;
  }
}
}
/// <summary>
/// An unknown variable whose Val is guessed repeatedly until it matches End.Val within ErrorLim.
/// Instances register in their own static list, separate from the integrals.
/// </summary>
public class Eq_ImplicitEq : Var_Base {
  public Var_Base End;
  /// <summary>
  /// Absolute tolerance on End.Val - Val.
  /// </summary>
  public double ErrorLim;
  public Var_Base SearchMin;
  public bool SearchMinDefined;
  /// <summary>
  /// Fixed lower bound. When MinDefined is set it takes precedence over SearchMin in LimitSearch.
  /// </summary>
  public double Min;
  public bool MinDefined;
  public Var_Base SearchMax;
  public bool SearchMaxDefined;
  /// <summary>
  /// Fixed upper bound. When MaxDefined is set it takes precedence over SearchMax.
  /// </summary>
  public double Max;
  public bool MaxDefined;

  public double LastVal;

  /// <summary>
  /// Counts that last across solutions. RestartModel clears them, and the data report shows them.
  /// </summary>
  public int TotalTries;
  public int TotalHits;
  /// <summary>
  /// Guesses in the current solution, compared against MAXTRIES in Converged.
  /// </summary>
  public int Tries;

  /// <summary>
  /// History of guesses that feeds GetEstimator and the bracketing and method counts in the report.
  /// </summary>
  public Implicit_Stack Stack;

  public double Error;
  public double Estimator;
  public double EstimatorLimited;

  public static int Count = 0;
  static ArrayList Implicits = new ArrayList();
  
  public static ArrayList GetList() {
    return Implicits;
  }

  /// <summary>
  /// Shared by all instances. Set only after every instance passes validation, and cleared by
  /// Reset.
  /// </summary>
  static bool AllInputsValidated = false;

  /// <summary>
  /// Limit on Tries for one solution before Converged throws.
  /// </summary>
  static int MAXTRIES = 1000;
/// <summary>
/// Each instance adds itself to Implicits and bumps Count, so Reset must run before a model is
/// rebuilt or old equations remain in the list.
/// </summary>
public Eq_ImplicitEq() {
  Count++;
  Type = "Implicit Algebraic Equation";
  Implicits.Add(this);

  SearchMinDefined = false;
  MinDefined = false;

  SearchMaxDefined = false;
  MaxDefined = false;

  // Instance the stack
  Stack = new Implicit_Stack();

  // Estimator and error start undefined so the report shows no value before the first try.
  Error = Real.UndefinedVal;
  Estimator = Real.UndefinedVal; 
  EstimatorLimited = Real.UndefinedVal; 

  TotalTries = 0;
  TotalHits = 0;
  Tries = 0;
}
public void AddEnd(Var_Base EndArg) {
  End = EndArg;
}
public void AddErrorLim(double ErrorLimArg) {
  ErrorLim = ErrorLimArg;
}
public void AddSearchMin(Var_Base SearchMinArg) {
  SearchMin = SearchMinArg;
  SearchMinDefined = true;
}
public void AddMin(double MinArg) {
  Min = MinArg;
  MinDefined = true;
}
public void AddSearchMax(Var_Base SearchMaxArg) {
  SearchMax = SearchMaxArg;
  SearchMaxDefined = true;
}
public void AddMax(double MaxArg) {
  Max = MaxArg;
  MaxDefined = true;
}
/// <summary>
/// Only Val is saved. Counters and the stack are not rolled back by RestoreInitVals.
/// </summary>
public static void SaveInitVals() {
  foreach (Eq_ImplicitEq Implicit in Implicits) {
    Implicit.LastVal = Implicit.Val;
  }
}
public static void RestoreInitVals() {
  foreach (Eq_ImplicitEq Implicit in Implicits) {
    Implicit.Val = Implicit.LastVal;
  }
}
/// <summary>
/// Once every instance has passed, later calls return at once. If any instance throws, the flag
/// stays false and the next call validates them all again.
/// </summary>
public static void ValidateInputs(Eq_IntData EI) {

  if (AllInputsValidated) {
    return;
  }

  foreach (Eq_ImplicitEq Implicit in Implicits) {
    Implicit.ValidateInputsMethod(EI);
  }

  AllInputsValidated = true;
}
/// <summary>
/// End must be defined. SearchMin and SearchMax are checked only when they were linked, because
/// unlinked ones are never read by LimitSearch.
/// </summary>
void ValidateInputsMethod(Eq_IntData EI) {
  // Assert that the instance is valid. This checks links to other variables, and
  // prepares the instance for solution.

  if (!End.IsDefined) {
    EI.Name = End.Name;
    EI.ErrorMsg = "Implicit's stop variable has not been defined.";
    throw EI;
  }

  if (SearchMinDefined) {
    if (!SearchMin.IsDefined) {
      EI.Name = SearchMin.Name;
      EI.ErrorMsg = "Search minimum variable has not been defined.";
      throw EI;
    }
  }

  if (SearchMaxDefined) {
    if (!SearchMax.IsDefined) {
      EI.Name = SearchMax.Name;
      EI.ErrorMsg = "Search maximum variable has not been defined.";
      throw EI;
    }
  }
}
/// <summary>
/// Clears the registry and the validation flag. Stack state is not touched, because the instances
/// themselves are dropped.
/// </summary>
public static void Reset() {
  Count = 0;
  Implicits.Clear();
  AllInputsValidated = false;
}
/// <summary>
/// Linear search by Name, first match wins.
/// </summary>
public static Eq_ImplicitEq Get(RunData RD) {

foreach (Eq_ImplicitEq Implicit in Implicits) {
  if (Implicit.Name == RD.Variable) {
    return Implicit;
  }
}

// CantFindImplicit always throws RD, so the return of null after it is never reached.
CantFindImplicit(RD);
return null;
}
static void CantFindImplicit(RunData RD) {
  RD.Error = "Can't find this implicit equation : " + RD.Variable;
  RD.ErrorNo = "31111";
  RD.Comment = "An implicit algebraic equation has been named in an implicit math element, but the equation doesn't exist. The name may be malformed. Or the equation may actually not exist.";
  throw RD;
}
/// <summary>
/// Clears run totals and fully resets each stack. RestartSolution only restarts the per-solution
/// state.
/// </summary>
public static void RestartModel() {
  foreach (Eq_ImplicitEq Implicit in Implicits) {
    Implicit.TotalTries = 0;
    Implicit.TotalHits = 0;
    Implicit.Stack.Reset();
  }
}
/// <summary>
/// Called at the start of a new solve, it counts one steady-state entry on the stack.
/// </summary>
public void RestartSolution() {
  Tries = 0;
  Stack.Restart();
  Stack.SteadyStateCount++;
}
/// <summary>
/// Must be called once per guess. Tries grows only here, and Converged uses it both as the MAXTRIES
/// guard and as the input to GetEstimator.
/// </summary>
public void StartSolution() {
  TotalTries++;
  Tries++;
}
public void HasSolution() {
  TotalHits++;
}
public bool Converged(RunData RD) {
  // This method checks the current guess of Val (the unknown variable) to see if the
  // guess is close enough to the End.Val variable (the known). "Close enough" is the
  // ErrorLim variable.  The method holds all the rules used to estimate the next Val.

if (Tries >= MAXTRIES) {
  // Reaching MAXTRIES throws from DidNotConverge, so no further guess is pushed or made.
  RD.Variable = Name;
  DidNotConverge(RD);
}

// A positive error means the guess is below the known End value.
Error = End.Val - Val;

Implicit_Try Try = new Implicit_Try();
Try.Start = Val;
Try.End = End.Val;
Try.Error = Error;
// Every evaluated guess is pushed, including the one that converges, so the stack holds the final
// point.
Stack.Push(Try);

bool IsConverged;
if (System.Math.Abs(Error) <= ErrorLim) {
  IsConverged = true;
  // On success only the error slope is refreshed, and Val keeps the accepted guess.
  Stack.UpdateErrorSlope();
} else {
  IsConverged = false;
  // The next guess comes from the stack history. Clamping it and storing it in Val means the
  // model's next evaluation uses it.
  Estimator = Stack.GetEstimator(Tries);
  EstimatorLimited = LimitSearch(Estimator);
  Val = EstimatorLimited;
}

return IsConverged;
}
static void DidNotConverge(RunData RD) {
  RD.Error = "Implicit equation did not converge : " + RD.Variable;
  RD.ErrorNo = "31112";
  RD.Comment = "An implicit algebraic equation has iterated a large (maybe 1000) number of times without finding a solution. It may be that the math is misstated and a solution is not possible.";
  throw RD;
}
/// <summary>
/// Fixed bounds win over linked search variables. Example: Min 0 and SearchMin 5 with X = -3 gives
/// 0, and SearchMin is ignored. With no Max but SearchMax at 10, X = 12 gives 10. X passes
/// unchanged when no bound applies.
/// </summary>
double LimitSearch(double X) {

if (MinDefined) {
  if (X < Min) {
    X = Min;
  }
} else {
  if (SearchMinDefined) {
    if (X < SearchMin.Val) {
      X = SearchMin.Val;
    }
  }
}

if (MaxDefined) {
  if (X > Max) {
    X = Max;
  }
} else {
  if (SearchMaxDefined) {
    if (X > SearchMax.Val) {
      X = SearchMax.Val;
    }
  }
}

return X;
}
}
/// <summary>
/// Base of every integral. It holds the step-start snapshot, the error settings and the static
/// registry that drives every integral through a step.
/// </summary>
public class Eq_IntBase : Var_Base {

  public static int Count;

  /// <summary>
  /// Every subclass instance lands here through the base constructor, including Eq_Lag, whose
  /// TrialIntegral and ErrorEstimate are the empty base versions.
  /// </summary>
  static ArrayList Ints = new ArrayList(100);
  
  public Var_Base Derv;

  public bool CalculateError;
  public double ErrorLimit;
  public double AbsoluteError, RelativeError;
  
  public double LastVal, LastDerv;

  /// <summary>
  /// How many steps this integral had the largest relative error. RestartModel zeroes it.
  /// </summary>
  public int TimesStiffest;

  static bool AllInputsValidated = false;

public Eq_IntBase() {
  // Constructor Section
  Count++;
  Ints.Add(this);
  CalculateError = false;
}
/// <summary>
/// Setting a limit is what turns on error checking for this integral. Without it, CalcErrEstimate
/// skips the integral.
/// </summary>
public void AddErrorLim(double ErrorLimArg) {
  ErrorLimit = ErrorLimArg;
  CalculateError = true;
}
public static void RestartModel() {
  foreach (Eq_IntBase Int in Ints) {
    Int.TimesStiffest = 0;
  }
}
/// <summary>
/// Empty defaults. Subclasses override the steps they take part in.
/// </summary>
public virtual void SaveInits() {
}
public virtual void RestoreInits() {
}
public virtual void TrialIntegral() {
}
public virtual void ErrorEstimate() {
}
public virtual void ValidateInputs(Eq_IntData EI) {
}
/// <summary>
/// SaveInitVals, CalcTrialInts and RestoreInitVals visit the integrals in registration order. The
/// trial step depends on values saved here first.
/// </summary>
public static void SaveInitVals() {
  foreach (Eq_IntBase Int in Ints) {
    Int.SaveInits();
  }
}
public static void RestoreInitVals() {
  foreach (Eq_IntBase Int in Ints) {
    Int.RestoreInits();
  }
}
public static void CalcTrialInts() {
  foreach (Eq_IntBase Int in Ints) {
    Int.TrialIntegral();
  }
}
public static void CalcErrEstimate(SolutionData SD) {
  /* This method calculates the error estimate for each integral that is flagged for error
  calculations. Each integral instance contains a link to its ErrorLimit variable, it uses
  it internally to make the calc.

  In this method, I calc the error and gather the values to provide to the cold start
  process. The integral with the greatest error (called most stiff here) assissts in the
  cold start process, see below. Additionally, I track which integral has been most stiff
  over the course of the run, so that the network can ask for the name. */

  double MaxError = 0;
  // MaxError starts at 0 and the test is strict, so an integral whose ratio is 0 never becomes
  // stiffest. On a tie the earlier integral in the list wins.
  Eq_IntBase MostStiff = null;

  foreach (Eq_IntBase Int in Ints) {
    if (Int.CalculateError) {
      Int.ErrorEstimate();
      // Example: ratios 0.4 and 2.5 make the second integral stiffest, with WorkingError 2.5.
      if (Int.RelativeError > MaxError) {
        MaxError = Int.RelativeError;
        MostStiff = Int;
      }
    }
  }

  if (MostStiff != null) {
    MostStiff.TimesStiffest++;
    SD.IntegrationError.Val = MaxError;
    SD.WorkingError = MaxError;

    SD.StiffestIntegral = MostStiff.Name;
    SD.TimesStiffest = MostStiff.TimesStiffest;
  } else {
    SD.IntegrationError.Val = Real.UndefinedVal;
    // With no checked integral, or all ratios at 0, the working error is reported as 1 and the
    // integration error as undefined.
    SD.WorkingError = 1;

    SD.StiffestIntegral = "Unknown";
    SD.TimesStiffest = 0;
  }
}
/// <summary>
/// Checking stops at the first integral that throws. Its name is shown and the flag is still set,
/// so later calls do nothing until Reset.
/// </summary>
public static void ValidateAllInputs() {
  if (AllInputsValidated) {
    return;
  }

  Eq_IntData EI = new Eq_IntData();

  try {
    foreach (Eq_IntBase Int in Ints) {
      Int.ValidateInputs(EI);
    }
  } catch (Eq_IntData ED) {
    MsgBox.Show(ED.Name + " failed to validate.");
  }

  AllInputsValidated = true;
}
public static void RequestRoster() {

foreach (Eq_IntBase Int in Ints) {
  IPC_Out_IntegralRoster.Make(Int.Name);
}

IPC_Out_IntegralRoster.Send();
}
/// <summary>
/// The index is a position in registration order. ArrayList throws ArgumentOutOfRangeException when
/// it is outside the list.
/// </summary>
public static void RequestData(int Index) {
RequestData((Eq_IntBase)Ints[Index]);
}
/// <summary>
/// Only the first integral with a matching name is reported. If no name matches, nothing is sent.
/// </summary>
public static void RequestData(string Name) {
  foreach (Eq_IntBase Int in Ints) {
    if (Int.Name == Name) {
      RequestData(Int);
      break;
    }
  }
}
public static void RequestData(Eq_IntBase Int) {
string crlf = System.Environment.NewLine;

string xName = "Name : " + Int.Name + crlf;
string xType = "Type : " + Int.Type + crlf + crlf;

string xValue = "Current Value : " + Real.GetImage(Int.Val) + crlf;
string xIC = "Initial Value : " + Real.GetImage(Int.IC) + crlf;
string xDefIC = "Default IC : " + Real.GetImage(Int.DefaultIC) + crlf + crlf;

string xIsDefined = "Is Defined? " + Int.IsDefined.ToString() + crlf;
string xCanChange = "Can Change Value? " +Int.CanChangeValue.ToString() + crlf;
string xIsReadOnly = "Is Read Only? " + Int.IsReadOnly.ToString() +
crlf + crlf;

// Derv must be linked, since its name and value are read unconditionally.
string xDervName = "Derivative : " + Int.Derv.Name + crlf;
string xDervValue = "Current Value : " + Real.GetImage(Int.Derv.Val) +
  crlf + crlf;

string xTimesStiffest = "Times Stiffest : " + Int.TimesStiffest.ToString() +
crlf + crlf;


// String concatenation treats a null ExtraData, the base result, as empty.
string RequestString = xName + xType + xValue + xIC + xDefIC + xIsDefined + 
xCanChange + xIsReadOnly + xDervName + xDervValue + xTimesStiffest +
 Int.ExtraData();

IPC_Out_IntegralData.Make(RequestString);
}
public override string ExtraData() {
  return null;
}

/// <summary>
/// Clearing SystemDx makes the next GetDx look up the step variable again for the new model.
/// </summary>
public static void Reset() {
  Count = 0;
  Ints.Clear();
  AllInputsValidated = false;
  Eq_IntInterval.SystemDx = null;
}
}
/// <summary>
/// One instance is filled and rethrown by whichever ValidateInputs check fails.
/// </summary>
public class Eq_IntData : System.Exception {
  public string Name;
  public string ErrorMsg;
}
/// <summary>
/// Caches the system step variable so that every integral reads the same Dx.
/// </summary>
public class Eq_IntInterval {
  public static Var_Base SystemDx;
public static double GetDx() {

  // The lookup happens once by name. A RunData failure is sent as a run report instead of
  // propagating.
  if (SystemDx == null) {

    try {
      RunData RD = new RunData();
      RD.Variable = SystemNames.Dx;
      SystemDx = Var_Base_RunTime.Get(RD);
    }  catch (RunData RDE) {
      IPC_Out_RunReport.Make(RDE);
    }
  
  }
  return SystemDx.Val;
 
}
}
/// <summary>
/// A first-order lag that is updated directly through Update, rather than through the trial and
/// error cycle of the other integrals.
/// </summary>
public class Eq_Lag : Eq_IntBase {

  private Var_Base Input;
  private Var_Base RateConst;

  /// <summary>
  /// Separate list used only by Get. Reset clears this list but not the base Ints list.
  /// </summary>
  static ArrayList Lags = new ArrayList();

  /// <summary>
  /// A single switch for all lags. While it is off, Update leaves every lag unchanged.
  /// </summary>
  static bool IsActive = false;
public Eq_Lag() {
Type = "Lag";
Lags.Add(this);
}
public void AddInput(Var_Base InputArg) {
  Input = InputArg;
}
public void AddRateConst(Var_Base RateConstArg) {
  RateConst = RateConstArg;
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
/// <summary>
/// Only Val is saved. Update blends toward the input starting from this LastVal.
/// </summary>
public override void SaveInits() { LastVal = Val;
}
public override void RestoreInits() { Val = LastVal;
}
public void Update() {
  if (!IsActive) {
    return;
  }

  double E;
  if (RateConst.Val == Real.InfiniteVal) {
    Val = Input.Val;
  } else {
    // Fraction of the gap closed in one step. Example: rate 1 and dt 0.1 give E = 1 - e^-0.1 ≈
    // 0.095.
    E = 1 - System.Math.Exp(-RateConst.Val * Eq_IntInterval.GetDx());
    Val = LastVal * (1 - E) + Input.Val * E;
  }
  // Derivative as a finite difference over the step, so with an infinite rate it is the jump
  // divided by dt.
  Derv.Val = (Val - LastVal) / Eq_IntInterval.GetDx();
}
public static void TurnOn() {
  IsActive = true;
}
public static void TurnOff() {
  IsActive = false;
}
public static void Reset() {
  Lags.Clear();
}
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Lag has not been initialized.";
    throw EI;
  }
  if (!Input.IsDefined) {
    EI.Name = Input.Name;
    EI.ErrorMsg = "Input has not been defined.";
    throw EI;
  }
  if (!RateConst.IsDefined) {
    EI.Name = RateConst.Name;
    EI.ErrorMsg = "Rate constant has not been defined.";
    throw EI;
  }
}
public override string ExtraData() {
  string s = "";
  string crlf = "\r\n";

  s = s + "Input : " + Input.Name + crlf;
  s = s + "Current Value : " + Real.GetImage(Input.Val) + crlf + crlf;

  s = s + "Rate Constant : " + RateConst.Name + crlf;
  s = s + "Current Value : " + Real.GetImage(RateConst.Val) + crlf + crlf;

  return s;
}
/// <summary>
/// Linear search by Name. CantFindLag always throws, so null is never returned.
/// </summary>
public static Eq_Lag Get(RunData RD) {
  foreach (Eq_Lag Lag in Lags) {
    if (Lag.Name == RD.Variable) {
      return Lag;
    }
  }
  CantFindLag(RD);
  return null;
}
static void CantFindLag(RunData RD) {
  RD.Error = "Can't find this lag equation : " + RD.Variable;
  RD.ErrorNo = "26310";
  RD.Comment = "A lag equation has been referenced in a calclag statement, but the lag doesn't exist. The name may be malformed. Or the lag may actually not exist.";
  throw RD;
}
}
public class Eq_StableDelay : Eq_IntBase {
  // This is just the same as an lag equation, except that it can be initialized.
  // Doc it this way because I think it will be more friendly to users.

  private Var_Base DxMax;
  private Var_Base Input;
  private Var_Base RateConst;
  private double LastInput, LastRateConst;
  string nl = "\r\n";
  
public Eq_StableDelay() {
  Type = "Stable Delay";
}
public void AddInput(Var_Base InputArg) {
  Input = InputArg;
}
public void AddRateConst(Var_Base RateConstArg) {
  RateConst = RateConstArg;
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
public void AddDxMax(Var_Base DxMaxArg) {
  DxMax = DxMaxArg;
}
public override void SaveInits() {
  LastVal = Val;

  // Recreate missed derivative calc. Why? Because, the try routine doesn't always recalc
  // the derivative.
  if (Derv.Val == Real.UnknownVal) {
    LastDerv = RateConst.Val * (Input.Val - Val);
  } else {
    LastDerv = Derv.Val;
  }
  LastInput = Input.Val;
  LastRateConst = RateConst.Val;
}
public override void RestoreInits() { 
  Val = LastVal;
  Derv.Val = LastDerv;
  Input.Val = LastInput;
  RateConst.Val = LastRateConst;
}
public override void TrialIntegral() {
  double DxL = Eq_IntInterval.GetDx();

  if (RateConst.Val == Real.InfiniteVal) {
    Val = Input.Val;
  } else {
    double Exponent, E;
    double Lim0 = -0.0000000001, LimNeg = -100;

    // If the integration DxL is larger than DxMax, DxMax will be used to
    // limit the Dx in the equation below. This means that the equation under
    // DxL is larger than DxMax will not converge to a solution as fast, and 
    // error will build until the simulation finishes.

    if (DxL > DxMax.Val) {
      // The step inside the exponent is clamped to DxMax. Example: dt 2, DxMax 0.5, rate 1 gives
      // exponent -0.5 instead of -2, so E ≈ 0.607 rather than 0.135.
      Exponent = -1 * LastRateConst * DxMax.Val;
    } else {
      Exponent = -1 * LastRateConst * DxL;
    }

    if (Exponent > Lim0) {
      E = 1;
    } else { 
      if (Exponent < LimNeg) {
        E = 0;
      } else {
        E = System.Math.Exp(Exponent);
      }
    }
    Val = LastInput * (1 - E) + LastVal * E;
  }
}
public override void ErrorEstimate() {
  Derv.Val = RateConst.Val * (Input.Val - Val);
  // The error scale uses the full interval dt, not the clamped step.
  AbsoluteError =  System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
  RelativeError = AbsoluteError / ErrorLimit;
}
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Integral has not been initialized.";
    throw EI;
  }
  if (!Input.IsDefined) {
    EI.Name = Input.Name;
    EI.ErrorMsg = "Input has not been defined.";
    throw EI;
  }
  if (!RateConst.IsDefined) {
    EI.Name = RateConst.Name;
    EI.ErrorMsg = "Rate constant has not been defined.";
    throw EI;
  }
  if (!DxMax.IsDefined) {
    EI.Name = DxMax.Name;
    EI.ErrorMsg = "Dx Max has not been defined.";
    throw EI;
  }
}
public override string ExtraData() {
  string s = "";
  s = s + "Input : " + Input.Name + nl;
  s = s + "Current Value : " + Real.GetImage(Input.Val) + nl + nl;

  s = s + "Rate Constant : " + RateConst.Name + nl;
  s = s + "Current Value : " + Real.GetImage(RateConst.Val) + nl + nl;
  
  s = s + "Dx Max : " + DxMax.Name + nl;
  s = s + "Current Value : " + Real.GetImage(DxMax.Val) + nl + nl;

  return s;
}
}
/// <summary>
/// Forward Euler with the step limited to DxMax.
/// </summary>
public class Eq_StableDiffEq : Eq_IntBase {
  
private Var_Base DxMax;
string nl = "\r\n";

public Eq_StableDiffEq() {
  Type = "Stable Euler Integral";
}
public void AddDerv(Var_Base DervArg) {
  Derv = DervArg;
}
public void AddDxMax(Var_Base DxMaxArg) {
  DxMax = DxMaxArg;
}
public override void SaveInits() {
  LastVal = Val;
  LastDerv = Derv.Val;
}
public override void RestoreInits() { 
  Val = LastVal;
  Derv.Val = LastDerv;
}
public override void TrialIntegral() {
  double DxL = Eq_IntInterval.GetDx();

  if (DxL > DxMax.Val) {
    // Example: LastVal 1, LastDerv 4, dt 1, DxMax 0.25 gives 1 + 4*0.25 = 2 rather than 5.
    Val = LastVal + LastDerv * DxMax.Val;
  } else {
    Val = LastVal + LastDerv * DxL;
  }
}
public override void ErrorEstimate() {
  // Like Eq_DiffEq, it uses the derivative variable as it currently stands and scales by the full
  // dt.
  AbsoluteError =  System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
  RelativeError = AbsoluteError / ErrorLimit;
}
public override void ValidateInputs(Eq_IntData EI) {
  if (!IsDefined) {
    EI.Name = Name;
    EI.ErrorMsg = "Integral has not been initialized.";
    throw EI;
  }
  if (!Derv.IsDefined) {
    EI.Name = Derv.Name;
    EI.ErrorMsg = "Derivative has not been defined.";
    throw EI;
  }
  if (!DxMax.IsDefined) {
    EI.Name = DxMax.Name;
    EI.ErrorMsg = "Dx Max has not been defined.";
    throw EI;
  }
}
public override string ExtraData() {
  string s = "";

  s = s + "Dx Max : " + DxMax.Name + nl;
  s = s + "Current Value : " + Real.GetImage(DxMax.Val) + nl + nl;

  return s;
}
}
/// <summary>
/// A plain record of file name parts, markers and content. Count counts every construction, copies
/// included.
/// </summary>
public class File {
  public static int Count;

  public string FullName;
  public string FileName;
  public string DirectoryName;

  public string RootName;

  public bool Relative;
  
  public int StartMarker;
  public int EndMarker;
  public string FileContent;

  public string SquashedName;
/// <summary>
/// Shows SquashedName, which the default constructor leaves null.
/// </summary>
public override string ToString() {
return SquashedName;
}
public File() {
  Count++;
  FileName = "Undefined";
  DirectoryName = "Undefined";
  // FullName is built from the placeholder names with a backslash separator and is not updated
  // when those names change later.
  FullName = DirectoryName + "\\" + FileName;
  StartMarker = 0;
  EndMarker = 0;
  RootName = "Default root name";
  Relative = true;
}
public File(File Args) {
  // Clone Constructor for when we need to preserve properties.
  Count++;
  FullName = Args.FullName;
  FileName = Args.FileName;
  DirectoryName = Args.DirectoryName;

  StartMarker = Args.StartMarker;
  EndMarker = Args.EndMarker;
  FileContent = Args.FileContent;
  // The clone copies every field assignment by assignment, so string contents are shared with the
  // source object.
  SquashedName = Args.SquashedName;

  RootName = Args.RootName;
  Relative = Args.Relative;
}
public static void Reset() {
  Count = 0;
}
}
/// <summary>
/// Holds two interval values and a label, with no behaviour of its own.
/// </summary>
public class GoData {
  public double SolutionInt;
  public double DisplayInt;
  public string Label;
}
/// <summary>
/// Builds roster and per-equation text reports from the Eq_ImplicitEq registry and hands them to
/// the IPC output classes.
/// </summary>
public class Implicit_Requests {
public static void RequestRoster() {
  ArrayList Implicits = Eq_ImplicitEq.GetList();
  foreach (Eq_ImplicitEq Implicit in Implicits) {
    IPC_Out_ImplicitRoster.Make(Implicit.Name);
  }
  IPC_Out_ImplicitRoster.Send();
}
/// <summary>
/// The index follows registration order in the shared list, and out-of-range values throw from
/// ArrayList.
/// </summary>
public static void RequestData(int Index) {
  RequestData((Eq_ImplicitEq)Eq_ImplicitEq.GetList()[Index]);
}
/// <summary>
/// The first equation with a matching name is reported. If no name matches, nothing is sent.
/// </summary>
public static void RequestData(string Name) {
  ArrayList Implicits = Eq_ImplicitEq.GetList();
  foreach (Eq_ImplicitEq Implicit in Implicits) {
    if (Implicit.Name == Name) {
      RequestData(Implicit);
      break;
    }
  }
}
public static void RequestData(Eq_ImplicitEq Implicit) {
string crlf = System.Environment.NewLine;

string xName = "Name : " + Implicit.Name + crlf;
string xType = "Type : " + Implicit.Type + crlf + crlf;

string xValue = "Current Value : " + Real.GetImage(Implicit.Val) + crlf;
string xIC = "Initial Value : " + Real.GetImage(Implicit.IC) + crlf;
string xDefIC = "Default IC : " + Real.GetImage(Implicit.DefaultIC) + crlf + crlf;

string xIsDefined = "Is Defined? " + Implicit.IsDefined.ToString() + crlf;
string xCanChange = "Can Change Value? " +Implicit.CanChangeValue.ToString() + crlf;
string xIsReadOnly = "Is Read Only? " + Implicit.IsReadOnly.ToString() + 
crlf + crlf;

string xEndName = "End : " + Implicit.End.Name + crlf;
string xEndValue = "Current Value : " + Real.GetImage(Implicit.End.Val) + 
crlf + crlf;

string xErrorLimitValue = "Error Limit : " + Real.GetImage(Implicit.ErrorLim) +
 crlf + crlf;

string xSearchMinName;
string xSearchMinValue;
if (Implicit.SearchMinDefined) {
  xSearchMinName = "Search Minimum Name : " + Implicit.SearchMin.Name + crlf;
  xSearchMinValue = "Current Value : " + Real.GetImage(Implicit.SearchMin.Val) + 
  crlf + crlf;  
} else {
  // When unused, the name line has no line break and the value slot supplies the two breaks, so
  // the layout matches the defined case.
  xSearchMinName = "Search Minimum Name : Not Used";
  xSearchMinValue = crlf + crlf;
}

string xMinValue;
if (Implicit.MinDefined) {
  xMinValue = "Search Minimum Value : " + Real.GetImage(Implicit.Min) + crlf +crlf;
} else {
  xMinValue = "Search Minimum Value : Not Used" + crlf + crlf; 
}

string xSearchMaxName;
string xSearchMaxValue;
if (Implicit.SearchMaxDefined) {
  xSearchMaxName = "Search Maximum Name : " + Implicit.SearchMax.Name + crlf;
  xSearchMaxValue = "Current Value : " + Real.GetImage(Implicit.SearchMax.Val) + crlf + crlf;
} else {
  xSearchMaxName = "Search Maximum Name : Not Used";
  xSearchMaxValue = crlf + crlf;
}

string xMaxValue;
if (Implicit.MaxDefined) {
  xMaxValue = "Search Maximum Value : " + Real.GetImage(Implicit.Max) + crlf + crlf;
} else {
  xMaxValue = "Search Maximum Value : Not Used" + crlf + crlf; 
}

string xTotalTries = "Total Tries : " + Implicit.TotalTries.ToString() + crlf;
string xTotalHits = "Total Hits : " + Implicit.TotalHits.ToString() + crlf + crlf;

string xIterations = "Tries : " + Implicit.Tries.ToString() + crlf + crlf;

string xError = "Error : " + Implicit.Error.ToString() + crlf + crlf;

string xBracketed;
// Bracketing status is read from the stack at report time.
if (Implicit.Stack.IsBracketed()) {
  xBracketed = "Bracketed? Yes" + crlf;
} else {
  xBracketed = "Bracketed? No" + crlf;
}

string xEstimator = "Estimator : " + Real.GetImage(Implicit.Estimator) + crlf;
string xEstimatorLimited
 = "Estimator (Limited) : " + Real.GetImage(Implicit.EstimatorLimited) + crlf + crlf;

string xSteadyState = "Steady State Count : " + Implicit.Stack.SteadyStateCount.ToString() + crlf;
string xColdStart = "Cold Start Count : " + Implicit.Stack.ColdStartCount.ToString() + crlf;
string xExtrapolation = "Extrapolation Count : " + Implicit.Stack.ExtrapolationCount.ToString() + crlf;
string xFalsePosition = "False Position Count : " + Implicit.Stack.FalsePositionCount.ToString() + crlf;
string xBisection = "Bisection Count : " + Implicit.Stack.BisectionCount.ToString() + crlf;
string xHockey = "Hockey Stick Count : " + Implicit.Stack.HockeyStickCount.ToString() + crlf;
string xSecant = "Secant Count : " + Implicit.Stack.SecantCount.ToString() + crlf + crlf;

string xErrSlp = "Error Slope : " + Real.GetImage(Implicit.Stack.ErrorSlope) + crlf + crlf;

string xIndex = "Stack Index : " + Implicit.Stack.Index.ToString() + crlf + crlf;

// Entries 0 to 2 of TryStack are read directly, whatever the stack index is.
string x0Start = "Stack[0] Start : " + Real.GetImage(Implicit.Stack.TryStack[0].Start) + crlf;
string x0End = "Stack[0] End : " + Real.GetImage(Implicit.Stack.TryStack[0].End) + crlf;
string x0Error = "Stack[0] Error : " + Real.GetImage(Implicit.Stack.TryStack[0].Error) + crlf + crlf;

string x1Start = "Stack[1] Start : " + Real.GetImage(Implicit.Stack.TryStack[1].Start) + crlf;
string x1End = "Stack[1] End : " + Real.GetImage(Implicit.Stack.TryStack[1].End) + crlf;
string x1Error = "Stack[1] Error : " + Real.GetImage(Implicit.Stack.TryStack[1].Error) + crlf + crlf;

string x2Start = "Stack[2] Start : " + Real.GetImage(Implicit.Stack.TryStack[2].Start) + crlf;
string x2End = "Stack[2] End : " + Real.GetImage(Implicit.Stack.TryStack[2].End) + crlf;
string x2Error = "Stack[2] Error : " + Real.GetImage(Implicit.Stack.TryStack[2].Error) + crlf + crlf;


string RequestString = xName + xType + xValue + xIC + xDefIC + 
  xIsDefined + xCanChange + xIsReadOnly +
  xEndName + xEndValue +
  xErrorLimitValue + 
  xSearchMinName + xSearchMinValue + xMinValue +
  xSearchMaxName + xSearchMaxValue + xMaxValue +
  xTotalTries + xTotalHits + xIterations +
  xError + xBracketed + xErrSlp + xEstimator + xEstimatorLimited +
  xSteadyState + xColdStart + xExtrapolation + xFalsePosition +
  xBisection + xHockey + xSecant + xIndex + 
  x0Start + x0End + x0Error +
  x1Start + x1End + x1Error +
  x2Start + x2End + x2Error;

IPC_Out_ImplicitData.Make(RequestString);
}
}
}
