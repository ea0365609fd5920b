/*
 * Builds the STag entries for a showvalue element, routing each tag to a C_ShowValue method. It
 * creates an ANYNUMBER opener, then row, col and name values, then the shared format tags from
 * S_Format.Make. Label, nolabel, noequals and color settings marked ZEROORONE follow, and the
 * closer calls Close.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	public class S_ShowValue
	{
		public static void Make()
		{
			// <showvalue>
			new STag("showvalue",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.Open)) ;

			// <row>[rows]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddRow)) ;
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <col>[cols]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <name>[name]</name>
			// <format>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);
			// S_Format.Make runs between /name and label, so the format tags follow the name in
			// the sequence, matching the listing above.
			S_Format.Make() ;

			// <label>[label]</label>
			// <nolabel />
			// <noequals />
			// <color>[color]</color>
			new STag("label",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddLabel)) ;
			new STag("/label",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// Nolabel and noequals are empty tags with a trailing slash and no closer, and each
			// carries ZEROORONE.
			new STag("nolabel/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddNoLabel)) ;
			new STag("noequals/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddNoEquals)) ;
			new STag("color",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.AddColor)) ;
			new STag("/color",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// </showvalue>
			new STag("/showvalue",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowValue.Close)) ;
		}
	}
}
