/*
 * Registers the tags of a valuebar element, allowed any number of times, which runs C_ValueBar
 * callouts when it opens and closes. Each text tag is read by the matching C_ValueBar method. Row,
 * col and name are required once each. Wide, label, margins, symbolname and ghostname, like the
 * empty nolabel tag, may each appear at most once.
 */
namespace ModelSolver
{
	public class S_ValueBar
	{
		public static void Make()
		{
			// <valuebar> ... </valuebar>
			new STag("valuebar",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.Open)) ;
			// <row>[row]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddRow)) ;
			// Each closing tag has no callout and must appear exactly once, ending the text its
			// opening tag reads.
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <col>[col]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <wide>[wide]</wide>
			new STag("wide",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddWide)) ;
			new STag("/wide",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <label>[label]</label>
			new STag("label",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddLabel)) ;
			// Label and nolabel are registered as separate tags, so nothing here stops both from
			// appearing in one valuebar.
			new STag("/label",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <nolabel/>
			new STag("nolabel/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddNoLabel)) ;
			// <margins>[margins]</margins>
			new STag("margins",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddMargins)) ;
			// The margins text is handed on whole; this registration neither splits nor checks it.
			new STag("/margins",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <symbolname>[symbolname]</symbolname>
			new STag("symbolname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddSymbolName)) ;
			// Symbolname and ghostname are both optional and independent of name, which stays
			// required.
			new STag("/symbolname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <ghostname>[ghostname]</ghostname>
			new STag("ghostname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.AddGhostName)) ;
			new STag("/ghostname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Among the closing tags, only /valuebar runs a callout, C_ValueBar.Close.
			new STag("/valuebar",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ValueBar.Close)) ;
		}
	}
}
