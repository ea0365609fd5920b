/*
 * Registers the tags of a var element, allowed any number of times: a required name and an
 * optional val, read as text by C_Var.AddName and C_Var.AddVal. C_Var.Open runs on the opening
 * tag.
 */
namespace ModelSolver
{
	public class S_Var
	{
		public static void Make()
		{
			// <var> ... </var>
			new STag("var",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_Var.Open)) ;
			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Var.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <val>[val]</val>
			new STag("val",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Var.AddVal)) ;
			new STag("/val",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// The closing tag runs no callout.
			new STag("/var",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
