/*
 * Builds the STag entries for a slidebar element, each tied to a C_SlideBar method. The opener may
 * repeat (ANYNUMBER). Within it, row, col, name and listname carry ONEONLY, while high, wide,
 * label, nolabel and fieldwidth carry ZEROORONE. Value tags use GETTEXT and have closers with null
 * callouts; only the slidebar opener and closer call Open and Close.
 */
namespace ModelSolver
{
	public class S_SlideBar
	{
		public static void Make()
		{
			// <slidebar>
			new STag("slidebar",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.Open)) ;

			// <row>[row]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddRow)) ;
			// Each value closer here uses ONEONLY and a null callout, the same pattern as the
			// other Show builders.
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <col>[col]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <high>[high]</high>
			new STag("high",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddHigh)) ;
			new STag("/high",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <wide>[wide]</wide>
			new STag("wide",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddWide)) ;
			new STag("/wide",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddName)) ;
			// Two ONEONLY names follow: name, routed to AddName, and listname, routed to
			// AddListName, whose contents the comments give as [name] and [list_name].
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <listname>[list_name]</listname>
			new STag("listname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddListName)) ;
			new STag("/listname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <label>[label]</label>
			// <nolabel />
			new STag("label",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddLabel)) ;
			new STag("/label",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// Nolabel is an EMPTYTAG with no closer. Label and nolabel are separate ZEROORONE
			// entries, each with its own callout.
			new STag("nolabel/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddNoLabel)) ;

			// <fieldwidth>[digits]</fieldwidth>
			new STag("fieldwidth",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.AddFieldWidth)) ;
			new STag("/fieldwidth",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// </slidebar>
			new STag("/slidebar",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_SlideBar.Close)) ;
		}
	}
}
