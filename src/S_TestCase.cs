/*
 * Registers the tags of a testcase element, allowed any number of times. Each testcase holds one
 * or more cases, and each case has exactly one test whose text goes to C_TestCase.AddTest. Opening
 * and closing a testcase or a case calls C_TestCase.
 */
namespace ModelSolver
{
	public class S_TestCase
	{
		public static void Make()
		{
			// <testcase> ... </testcase>
			new STag("testcase",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_TestCase.Open)) ;

			// <case> ... </case>
			new STag("case",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEORMORE,
				new STag.CalloutDelegate(ModelSolver.C_TestCase.OpenCase)) ;
			// <test>[test]</test>
			new STag("test",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_TestCase.AddTest)) ;
			new STag("/test",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// Registers the basic math and if tags within the testcase set.
			S_BasicMathPlusAndIf.Make() ;

			new STag("/case",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_TestCase.CloseCase)) ;

			new STag("/testcase",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_TestCase.Close)) ;
		}
	}
}
