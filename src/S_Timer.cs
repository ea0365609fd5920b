/*
 * Registers the tags of a timer element, allowed any number of times: exactly one name and at most
 * one val and one state, each taken as text by its C_Timer callout. The open and close tags call
 * C_Timer.Open and C_Timer.Close.
 */
namespace ModelSolver
{
	public class S_Timer
	{
		public static void Make()
		{
			// <timer> ... </timer>
			new STag("timer",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_Timer.Open)) ;
			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Timer.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <val>[val]</val>
			new STag("val",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Timer.AddVal)) ;
			// An optional val, once opened, must still be closed exactly once, and its closing tag
			// has no callout.
			new STag("/val",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <state>[state]</state>
			new STag("state",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Timer.AddState)) ;
			new STag("/state",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("/timer",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Timer.Close)) ;
		}
	}
}
