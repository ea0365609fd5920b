/*
 * Registers the tags of a whitenoise element, allowed any number of times: exactly one name and at
 * most one lowerlim and one upperlim, each text passed to its C_WhiteNoise callout. The opening
 * tag calls C_WhiteNoise.Open.
 */
namespace ModelSolver
{
	public class S_WhiteNoise
	{
		public static void Make()
		{
			// <whitenoise> ... </whitenoise>
			new STag("whitenoise",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_WhiteNoise.Open)) ;
			// <name>[name]</name>
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_WhiteNoise.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <lowerlim>[lowerlim]</lowerlim>
			new STag("lowerlim",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_WhiteNoise.AddLowerLim)) ;
			// Either limit may be left out, and nothing here checks that lowerlim is below
			// upperlim.
			new STag("/lowerlim",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <upperlim>[upperlim]</upperlim>
			new STag("upperlim",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_WhiteNoise.AddUpperLim)) ;
			new STag("/upperlim",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// The closing tag runs no callout.
			new STag("/whitenoise",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
