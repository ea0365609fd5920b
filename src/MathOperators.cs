/*
 * Classifies operator tokens and applies them to the math stack. UnaryMath and BinaryMath pop
 * their operands, switch on the operator and hand the result to Push. Push throws the RunData as
 * math error 22850 if the result is NaN or infinite, and otherwise pushes it.
 */
using System;

namespace ModelSolver
{
//============================
public class MathOperators
//============================
{
// An operator takes its operands off the math stack, the right one first, and
// pushes its result. Truth is Real.TrueVal or Real.FalseVal; nonzero is true.

//----------------------------
public static bool IsUnary(string Token)
//----------------------------
{
switch (Token) {
   case "NOT": case "ABS": case "SQRT": case "EXP": case "LOG":
      return true;
   }
return false;
}

//----------------------------
public static bool IsBinary(string Token)
//----------------------------
{
switch (Token) {
   case "+": case "-": case "*": case "/": case "^": case "MIN": case "MAX":
   case "EQ": case "NE": case "LT": case "LE": case "GT": case "GE": case "AND": case "OR":
      return true;
   }
return false;
}

//----------------------------
public static void UnaryMath(RunData RD, string Operator)
//----------------------------
{
double A = MathStack.Pop(RD);
// An operator missing from the switch leaves R at 0, and that 0 is pushed.
double R = 0;
switch (Operator) {
   // NOT gives true only for exactly 0; any other value, negative included, gives false.
   case "NOT": R = Truth(A == 0); break;
   case "ABS": R = Math.Abs(A); break;
   case "SQRT": R = Math.Sqrt(A); break;
   case "EXP": R = Math.Exp(A); break;
   case "LOG": R = Math.Log(A); break;
   }
Push(RD, R, Operator + " " + Real.GetImage(A));
}

//----------------------------
public static void BinaryMath(RunData RD, string Operator)
//----------------------------
{
// With 7 pushed and then 2, B is 2 and A is 7, so "-" yields 5 and "/" yields 3.5.
double B = MathStack.Pop(RD);
double A = MathStack.Pop(RD);
double R = 0;
switch (Operator) {
   case "+": R = A + B; break;
   case "-": R = A - B; break;
   case "*": R = A * B; break;
   case "/": R = A / B; break;
   case "^": R = Math.Pow(A, B); break;
   case "MIN": R = Math.Min(A, B); break;
   case "MAX": R = Math.Max(A, B); break;
   // Equality is exact on doubles, so 0.1 + 0.2 EQ 0.3 is false.
   case "EQ": R = Truth(A == B); break;
   case "NE": R = Truth(A != B); break;
   case "LT": R = Truth(A < B); break;
   case "LE": R = Truth(A <= B); break;
   case "GT": R = Truth(A > B); break;
   case "GE": R = Truth(A >= B); break;
   // An operand counts as true when it is nonzero, so 2 AND -3 is true.
   case "AND": R = Truth(A != 0 && B != 0); break;
   case "OR": R = Truth(A != 0 || B != 0); break;
   }
Push(RD, R, Real.GetImage(A) + " " + Operator + " " + Real.GetImage(B));
}

//----------------------------
static double Truth(bool Test)
//----------------------------
{
return Test ? Real.TrueVal : Real.FalseVal;
}

//----------------------------
static void Push(RunData RD, double Result, string Operation)
//----------------------------
{
// 1 / 0 is infinity, 0 / 0 and SQRT of -1 are NaN, and LOG of 0 is minus infinity; each of these
// throws instead of reaching the stack.
if (Double.IsNaN(Result) || Double.IsInfinity(Result)) {
   RD.Topic = "Math Error";
   RD.ErrorNo = "22850";
   RD.Error = "This operation has no finite result : " + Operation;
   RD.Comment = "Division by zero, the square root of a negative number, the logarithm of zero or less, or a power or exponential too large to hold, has no finite result.";
   throw RD;
   }
MathStack.Push(RD, Result);
}

} // end class
} // end namespace
