/*
 * A fixed-depth stack of work lists used while works are being built. Work_Base's constructor
 * calls Add, so every new work item lands in the list pushed most recently.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	public class WorkStack
	{
		static int	MAXINDEX = 63;
		static ArrayList[] Stack = new ArrayList[MAXINDEX+1];
		static int Index = -1;
		
		public static void Push(PData PD, ArrayList Works) {
			// Index 63 is the top slot, so at most 64 lists can be open at once; the next Push
			// throws the filled-in PData.
			if(Index == MAXINDEX)
				StackOverflow(PD);
			Index += 1;
			Stack[Index] = Works;}
		public static void Pop(PData PD) {
			if(Index == -1)
				StackUnderflow(PD);
			Index -= 1;}
		public static void Add(Work_Base Work) { Stack[Index].Add(Work); }
		
		static void StackOverflow(PData PD) {
			PD.Subject			= "Parsing Error";
			PD.No				= 22040;
			PD.Error			= "Work stack overflow.";
			PD.Comment			= "Call statements can be nested to a level of 32. Deeper nesting will cause this error. The error is typically caused by a block that calls itself, producing an endless cycle of nested calls.";
			throw PD;}
		static void StackUnderflow(PData PD) {
			PD.Subject			= "Parsing Error";
			PD.No				= 22042;
			PD.Error			= "Work stack underflow";
			PD.Comment			= "The work stack was popped when it was empty. This error should never occur, but since you are reading this, it has occurred. Chances are something really bad has happened such a degradationof the executable code file. A fresh download isrecommended";
			throw PD;}
		/// <summary>
		/// Only the index is reset; old list references stay in their slots until a later Push
		/// overwrites them.
		/// </summary>
		public static void Reset() {
			Index = -1;}
	}
}
