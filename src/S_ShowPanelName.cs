/*
 * Defines the showpanelname tag set: an ANYNUMBER opener calling C_ShowPanelName.Open, row and col
 * GETTEXT value tags marked ONEONLY, and a closer calling Close.
 */
namespace ModelSolver
{
	public class S_ShowPanelName
	{
		public static void Make()
		{
			// <showpanelname>
			new STag("showpanelname",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowPanelName.Open)) ;

			// <row>[rows]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowPanelName.AddRow)) ;
			// The value closers pass null; only /showpanelname carries a callout.
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <col>[cols]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowPanelName.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// </showpanelname>
			new STag("/showpanelname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowPanelName.Close)) ;
		}
	}
}
