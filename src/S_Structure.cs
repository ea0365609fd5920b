/*
 * Builds the structure tag set: an opener and closer with null callouts, a name value routed to
 * C_Structure.AddName, and, between them, the variables, equations, functions and definitions tag
 * sets from their own builders.
 */
namespace ModelSolver
{
	public class S_Structure
	{
		public static void Make()
		{
			// <structure> ... </structure>
			new STag("structure",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				null) ;

			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Structure.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			S_Variables.Make() ;
			S_Equations.Make() ;
			S_Functions.Make() ;
			S_Definitions.Make() ;

			// </structure>
			new STag("/structure",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
