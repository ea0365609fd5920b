/*
 * Registers the tags of a timervar element, allowed any number of times: exactly one name and at
 * most one val and one state, each taken as text by its C_TimerVar callout. The opening tag calls
 * C_TimerVar.Open.
 */
namespace ModelSolver
{
	public class S_TimerVar
	{
		public static void Make()
		{
			// <timervar> ... </timervar>
			new STag("timervar",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_TimerVar.Open)) ;
			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_TimerVar.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <val>[val]</val>
			new STag("val",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_TimerVar.AddVal)) ;
			new STag("/val",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <state>[state]</state>
			new STag("state",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_TimerVar.AddState)) ;
			new STag("/state",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Unlike the timer element's, this closing tag has no callout, so nothing runs when a
			// timervar ends.
			new STag("/timervar",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
