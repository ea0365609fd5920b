/*
 * Turns the expression text in PD.Content into a list of math steps in postfix order. The text is
 * split on whitespace only, so parentheses, brackets and operators must stand apart as separate
 * tokens. ParseExpression, ParseHead and ParseTail recurse over the tokens, advancing
 * PD.MathIndex. Each step object adds itself to Math_Base.Maths when it is constructed, so inner
 * operands land in the list before the operator that uses them. Errors are thrown as a
 * PDataException that holds the PData.
 */
using System;
using System.Collections;

namespace ModelSolver
{

//============================
public class MathParser
//============================
{

//----------------------------
// LOCAL
//----------------------------

static int Parentheses;

//----------------------------
// INTERFACE
//----------------------------

public static ArrayList Parse(PData PD)
{
// Nullify any global maths from previous threads
Math_Base.NewThread();

// Set up PData
PD.Math = PD.Content;

// Get an array of tokens
char[] Blanks = { ' ', '\t', '\n', '\f'};
// Empty entries are dropped, so an empty or blank expression gives a MathMaxIndex of -1 and the
// first ParseHead throws the 4010 error.
PD.MathTokens = PD.Math.Split(Blanks, StringSplitOptions.RemoveEmptyEntries);
PD.MathIndex = 0;
PD.MathMaxIndex = PD.MathTokens.Length - 1;

// Parenthesis counter
Parentheses = 0;

// Normally here
ParseExpression(PD);

// Be sure each opening parenthesis is paired with one closing one
if (Parentheses != 0)
   UnbalancedParentheses(PD);

// For "( a + b ) * c" the list reads: load a, load b, +, load c, *.
return Math_Base.Maths;
}

//----------------------------
// LOCAL
//----------------------------

static void ParseExpression(PData PD)
{
ParseHead(PD);
ParseTail(PD);
}

/// <summary>
/// Consumes one term: a parenthesized expression, a curve call, a unary operator with its operand,
/// a literal, or else a variable name.
/// </summary>
static void ParseHead(PData PD)
{
if (PD.MathIndex > PD.MathMaxIndex) 
   SurpriseEnding(PD);
string Token = PD.MathTokens[PD.MathIndex];
PD.MathIndex++;

// Get next term which might be an element
if (Token == "(") {
   Parentheses++;
   ParseExpression(PD);
   }

// Handle a math element
else {
   // Token is already consumed, so this looks at the next token. The curve argument is a single
   // head, so "C [ x + 1 ]" fails with 4020 but "C [ ( x + 1 ) ]" is accepted.
   if (IsCurve(PD)) {
      PD.MathIndex++;
      ParseHead(PD);
      if (PD.MathIndex > PD.MathMaxIndex || PD.MathTokens[PD.MathIndex] != "]")
         BadCurveSpecification(PD);
      PD.MathIndex++;
      Math_Curve MC = new Math_Curve();
      PD.Content = Token;
      CTools.MakeGlobalName(PD);
      MC.CurveName = PD.Name;
      }
   else if (MathOperators.IsUnary(Token)) {
      ParseHead(PD);
      Math_UnaryMath MUN = new Math_UnaryMath();
      MUN.Operator = Token;
      }
   else if (Real.IsLiteral(Token)) {
      PD.Content = Token;
      double Val = CTools.GetNumber(PD);
      Math_LoadLiteral ML = new Math_LoadLiteral();
      ML.Val = Val;
      }
   else {
      Math_LoadVariable MV = new Math_LoadVariable();
      PD.Content = Token;
      CTools.MakeGlobalName(PD);
      MV.Name = PD.Name;
      }

}
}

static void ParseTail(PData PD)
{
if (!MoreTail(PD))
   return;
string Token = PD.MathTokens[PD.MathIndex];

// Expect a binary operator
if (!MathOperators.IsBinary(Token)) {
   PD.Token = Token;
   NeedBinaryOperator(PD);
   }

// The right operand's steps are built before the BinaryMath step, which keeps postfix order.
PD.MathIndex++;
ParseHead(PD);

// Store the binary operator
Math_BinaryMath MB = new Math_BinaryMath();
MB.Operator = Token;

// Expect more
ParseTail(PD);
}

static bool IsCurve(PData PD)
{
if (PD.MathIndex > PD.MathMaxIndex) return false;
if (PD.MathTokens[PD.MathIndex] == "[") 
   return true;
else
   return false;
}

/// <summary>
/// Consuming ")" here ends the current expression level and balances the "(" counted in ParseHead.
/// A stray ")" at top level leaves the count at -1, which Parse reports as error 27800.
/// </summary>
static bool MoreTail(PData PD)
{
// Finished with end of expression
if (PD.MathIndex > PD.MathMaxIndex)
   return false;
// Finished with expression inside parentheses (delete the closing parenthesis)
if (PD.MathTokens[PD.MathIndex] == ")") {
   PD.MathIndex++;
   Parentheses--;
   return false;
   }
return true;
}

//----------------------------
static public void UnbalancedParentheses(PData PD)
//----------------------------
{
// Each error helper throws, so none of them returns to its caller.
PDataException PDX = new PDataException();
PDX.ExceptingPData = PD;
PDX.Subject = "Expression Error";
PDX.No = 27800;
PDX.Error = "Expression has an unbalanced number of parentheses";
PDX.Comment = "Every opening parenthesis must be paired at some point with a closing parenthesis.";
throw PDX;
}

//----------------------------
static public void SurpriseEnding(PData PD)
//----------------------------
{
PDataException PDX = new PDataException();
PDX.ExceptingPData = PD;
PDX.Subject = "Expression Error";
PDX.No = 4010;
PDX.Error = "Expression has a surprise ending";
PDX.Comment = "The expression parser expected additional content in this expression.";
throw PDX;
}

//----------------------------
static public void BadCurveSpecification(PData PD)
//----------------------------
{
PDataException PDX = new PDataException();
PDX.ExceptingPData = PD;
PDX.Subject = "Expression Error";
PDX.No = 4020;
PDX.Error = "Improper curve specification";
PDX.Comment = "The curve specification should look something like this : CurveName [ VariableName ].";
throw PDX;
}

//----------------------------
static public void NeedBinaryOperator(PData PD)
//----------------------------
{
PDataException PDX = new PDataException();
PDX.ExceptingPData = PD;
PDX.Subject = "Expression Error";
PDX.No = 4030;
PDX.Error = "Expression needs a binary operator";
PDX.Comment = "Expression appears to be missing a binary operator such as +, -, *, and /.";
throw PDX;
}

//----------------------------
static public void BadNumber(PData PD)
//----------------------------
{
PDataException PDX = new PDataException();
PDX.ExceptingPData = PD;
PDX.Subject = "Expression Error";
PDX.No = 4040;
PDX.Error = "Expression contains a bad number";
PDX.Comment = "Expression contains a literal representation that the parser cannot convert to a number.";
throw PDX;
}

} // end class
} // end namespace
