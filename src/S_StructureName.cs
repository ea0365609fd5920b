/*
 * Adds a GETTEXT structurename tag, allowed any number of times and routed to
 * C_StructureName.AddName, plus its ONEONLY closer.
 */
namespace ModelSolver
{
	public class S_StructureName
	{
		public static void Make()
		{
			new STag("structurename",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_StructureName.AddName)) ;
			new STag("/structurename",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
