/*
 * Builds the STag entries for a stabledelay element, each routed to a C_StableDelay method. The
 * opener may repeat and calls Open. Name, outputname, inputname, rateconstname and dxmaxname carry
 * ONEONLY, while initialval, dervname and errorlim carry ZEROORONE. Every value tag uses GETTEXT
 * with a null-callout closer, and the final closer calls Close.
 */
namespace ModelSolver
{
	public class S_StableDelay
	{
		public static void Make()
		{
			new STag("stabledelay",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.Open)) ;
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Outputname comes right after name; the stablediffeq set has integralname in this
			// place instead.
			new STag("outputname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddOutputName)) ;
			new STag("/outputname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("initialval",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddInitialVal)) ;
			new STag("/initialval",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("inputname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddInputName)) ;
			new STag("/inputname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("rateconstname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddRateConstName)) ;
			new STag("/rateconstname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Dervname carries ZEROORONE here, whereas the stablediffeq set marks its dervname
			// ONEONLY.
			new STag("dervname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddDervName)) ;
			new STag("/dervname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("errorlim",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddErrorLim)) ;
			new STag("/errorlim",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Dxmaxname carries ONEONLY even though it follows the ZEROORONE errorlim.
			new STag("dxmaxname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.AddDxMaxName)) ;
			new STag("/dxmaxname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// This closer is the only closing entry here with a callout.
			new STag("/stabledelay",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDelay.Close)) ;
		}
	}
}
