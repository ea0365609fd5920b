/*
 * Holds named lists of work items; each instance registers itself in a static list so that blocks
 * can be found by name. Calc runs a block's works in order against the block's own RunData. Get
 * looks a block up by name and throws a filled-in RunData or PData when none matches.
 */
using System.Collections;

namespace ModelSolver
{
	public class WorkBlock
	{
		public string Name;
		public ArrayList Works;
		public RunData RunDataBlock;
		static ArrayList Blocks = new ArrayList(1000);
		public static int	Count = 0;
		public WorkBlock() {
			Count++;
			Blocks.Add(this);
			Works = new ArrayList(50);
			RunDataBlock = new RunData();}	
		public void AddName(string NameArg) {
			Name = NameArg;}
		public void Calc() {
			
			// Stop is cleared at the start of every run, so a stop thrown in an earlier run does
			// not carry over.
			RunDataBlock.Stop = false;
			try {
				foreach(Work_Base Work in Works)
					Work.Calc(RunDataBlock);}
			catch( RunData e) {
				// An exit request ends only this block: the flag is cleared and the exception is
				// swallowed, while stops and errors are passed on to the caller.
				if(e.ExitBlock)
					e.ExitBlock = false;
				else
					throw e;}}
		public static void UniqueName(PData PD) {
			
			foreach(WorkBlock Block in Blocks){
				if(Block.Name == PD.Name)
					DuplicateName(PD);}}
		public static void DuplicateName(PData PD) {
			
			PD.Subject 			= "Block Error";
			PD.No				= 21300;
			PD.Error 			= "Duplicate block name : " + PD.Name;
			PD.Comment 			= "Block names must be unique across the entire model.";
			throw PD;}
        public static WorkBlock Get(RunData RD) {
            // Returns the first block added under that name; CantFindBlock always throws, so the
            // null return below is not reached.
            foreach (WorkBlock Block in Blocks) if (Block.Name == RD.WorkingName) return Block;
            CantFindBlock(RD);
            return null;
        }
        static void CantFindBlock(RunData RD) 
		{
			RD.Error = "Can't find this block : " + RD.WorkingName;
            RD.ErrorNo = "26110";
            RD.Comment = "A block has been referenced in a call, math or action button statement, but it doesn't exist. The name may be malformed. Or the block may actually not exist.";
			throw RD;
		}
		public static WorkBlock Get(PData PD)
		{
            foreach (WorkBlock Block in Blocks) if (Block.Name == PD.Content) return Block;
			CantFindBlock(PD);
			return null;
		}  
		static void CantFindBlock(PData PD) {
			PD.Subject			= "Block Error";
			PD.Error			= "Can't find this block : " + PD.Content;
			PD.No				= 30001;
			PD.Comment			= "A block has been named in a message (probably requesting a map) but the block can't be found. The name may be malformed. Or the block may actually not exist.";
			throw PD;}
        public static void Reset()
        {
			Blocks.Clear();
			Count = 0;}
	}
}
