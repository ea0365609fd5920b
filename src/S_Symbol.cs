/*
 * Builds the STag entries for a symbol element, each routed to a C_Symbol method. It creates an
 * ANYNUMBER opener calling Open, ONEONLY name and style values, ZEROORONE color, size and
 * linewidth values, and a closer calling Close. The value tags use GETTEXT and have closers with
 * null callouts.
 */
namespace ModelSolver
{
	public class S_Symbol
	{
		public static void Make()
		{
			new STag("symbol",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.Open)) ;
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// Style is ONEONLY like name, while the three value entries after it carry ZEROORONE.
			new STag("style",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.AddStyle)) ;
			new STag("/style",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("color",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.AddColor)) ;
			new STag("/color",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("size",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.AddSize)) ;
			new STag("/size",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("linewidth",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.AddLineWidth)) ;
			new STag("/linewidth",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// Only this closer has a callout; the value closers before it pass null.
			new STag("/symbol",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Symbol.Close)) ;
		}
	}
}
