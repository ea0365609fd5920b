/*
 * Builds the STag entries for a stablediffeq element, routing each tag to a C_StableDiffEq method.
 * After an ANYNUMBER opener that calls Open come name, integralname, an optional initialval,
 * dervname, an optional errorlim and dxmaxname. Each is a GETTEXT value tag with a null-callout
 * closer, and the final closer calls Close.
 */
namespace ModelSolver
{
	public class S_StableDiffEq
	{
		public static void Make()
		{
			new STag("stablediffeq",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.Open)) ;
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Integralname takes the slot outputname has in the stabledelay set, and there are no
			// inputname or rateconstname entries here.
			new STag("integralname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddIntegralName)) ;
			new STag("/integralname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("initialval",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddInitialVal)) ;
			new STag("/initialval",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Dervname is ONEONLY in this set, unlike its ZEROORONE counterpart in stabledelay.
			new STag("dervname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddDervName)) ;
			new STag("/dervname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("errorlim",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddErrorLim)) ;
			new STag("/errorlim",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("dxmaxname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.AddDxMaxName)) ;
			new STag("/dxmaxname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("/stablediffeq",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_StableDiffEq.Close)) ;
		}
	}
}
