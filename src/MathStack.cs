/*
 * A fixed-size stack of doubles shared by the math steps during evaluation: loads push values, and
 * operators pop their operands and push results. It holds 512 entries, and an Index of -1 means
 * empty. Overflow and underflow fill in the RunData's error fields and throw it. Reset empties the
 * stack by moving Index without clearing the array.
 */
using System;
using System.Collections;

namespace ModelSolver
{

//=======================
public class MathStack
//=======================
{
//---------------------
// INTERFACE
//---------------------

//-----------------------
public static void Push(RunData RD, double Value)
//-----------------------
{
// With MAXINDEX at 511, the 513th push without a pop throws.
if (Index == MAXINDEX) StackOverflow(RD);
Index++;
Stack[Index] = Value;
}

//-----------------------
public static double Pop(RunData RD)
//-----------------------
{
if (Index == -1) StackUnderflow(RD);
Index--;
// Index was lowered first, so Index + 1 is the slot just popped; popping at Index 0 returns
// Stack[0] and leaves -1.
return Stack[Index + 1];
}

//-----------------------
static void StackOverflow(RunData RD)
//-----------------------
{
RD.Topic = "Math Error";
RD.ErrorNo = "22840";
RD.Error = "Math stack overflow.";
RD.Comment = "Expression elements can be nested to a level of 512. Deeper nesting will cause this error. The error might be caused by a very long, very complex mathematical expression. Break it into smaller pieces.";
throw RD;
}

//-----------------------
static void StackUnderflow(RunData RD)
//-----------------------
{
RD.Topic = "Math Error";
RD.ErrorNo = "22842";
RD.Error = "Math stack underflow";
RD.Comment = "The math stack was popped when it was empty. This error should never occur, but since you are reading this, it has occurred. Chances are something really bad has happened such a degradationof the executable code file. A fresh download isrecommended";
throw RD;
}

//-----------------------
public static void Reset()
//-----------------------
{
Index = -1;
}

//---------------------
// LOCAL
//---------------------
static int MAXINDEX = 511;
/// <summary>
/// Static initializers run in text order, so MAXINDEX must stay above this line; below it, MAXINDEX
/// would still be 0 here and the array would get one slot.
/// </summary>
static double[] Stack = new double[MAXINDEX + 1];
static int Index = -1;
}
}
