/*
 * Registers an optional, single tree element whose body takes the branch, leaf and separator bar
 * tags, with C_Tree callouts when it opens and closes.
 */
namespace ModelSolver
{
	public class S_Tree
	{
		public static void Make()
		{
			// <tree> ... </tree>
			new STag("tree",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Tree.Open)) ;

			S_Branch.Make() ;
			S_Leaf.Make() ;
			S_SeparatorBar.Make() ;

			new STag("/tree",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Tree.Close)) ;
		}
	}
}
