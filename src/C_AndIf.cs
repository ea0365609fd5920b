/*
 * Builds one Work_AndIf per Open and keeps it in a static field. AddTest stores the test both as
 * the MathParser result and as PD.Math. The true and false branches are each bracketed by a
 * WorkStack Push and Pop on Trues or Falses.
 */
using System;

namespace ModelSolver
{
public class C_AndIf
	{
	private static Work_AndIf Work;
	public static void Open(PData PD)
		{
		Work = new Work_AndIf();
		}

	public static void AddTest(PData PD)
		{
		Work.AddMaths( MathParser.Parse(PD) );
		Work.AddMath( PD.Math );
		}

	public static void AddTrue(PData PD)		{WorkStack.Push(PD, Work.Trues );}
	public static void CloseTrue(PData PD)		{WorkStack.Pop(PD);}

	public static void AddFalse(PData PD)		{WorkStack.Push(PD, Work.Falses );}
	public static void CloseFalse(PData PD)		{WorkStack.Pop(PD);}

	public static void Close(PData PD)
		{
		}
	}
}
