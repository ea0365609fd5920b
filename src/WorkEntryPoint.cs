/*
 * Holds the names of four optional entry blocks and runs them on request. Each Calc method does
 * nothing when its name is unset; otherwise it looks the block up by name on first use and caches
 * it for later calls.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ModelSolver
{
	public class WorkEntryPoint
	{
		static string Context;
		static string Parms;
		static string Dervs;
		static string Wrapup;

		static WorkBlock ContextBlock;
		static WorkBlock ParmsBlock;
		static WorkBlock DervsBlock;
		static WorkBlock WrapupBlock;
		
		public static void AddContext(string NameArg) {
			Context = NameArg;}
		public static void AddParms(string NameArg) {
			Parms = NameArg;}
		public static void AddDervs(string NameArg) {
			Dervs = NameArg;}
		public static void AddWrapup(string NameArg) {
			Wrapup = NameArg;}

		public static void CalcContext(RunData RD) {
			if(Context == null) 
				return;
			if(ContextBlock == null){
				RD.WorkingName = Context;
				ContextBlock = WorkBlock.Get(RD);}
			ContextBlock.Calc();}
		public static void CalcParms(RunData RD) {
			if(Parms == null)
				return;
			if(ParmsBlock == null){
				RD.WorkingName = Parms;
				ParmsBlock = WorkBlock.Get(RD);}
			ParmsBlock.Calc();}
		public static void CalcDervs(RunData RD) {
			if(Dervs == null)
				return;
			if(DervsBlock == null){
				RD.WorkingName = Dervs;
				DervsBlock = WorkBlock.Get(RD);}
			DervsBlock.Calc();}
		public static void CalcWrapup(RunData RD) {
			if(Wrapup == null)
				return;
			if(WrapupBlock == null){
				RD.WorkingName = Wrapup;
				WrapupBlock = WorkBlock.Get(RD);}
			WrapupBlock.Calc();}
		/// <summary>
		/// Cached blocks outlive WorkBlock.Reset, so they must be cleared here as well, or later
		/// calls would keep running the blocks found before.
		/// </summary>
		public static void Reset() {
			Context = Parms = Dervs = Wrapup = null;
			ContextBlock = ParmsBlock = DervsBlock = WrapupBlock = null;}
		public static void CalcActionButton(RunData RD) {
			// This lookup is not cached: the caller must set RD.WorkingName, and the block is
			// looked up again on every call.
			WorkBlock.Get(RD).Calc();}
	}
}
