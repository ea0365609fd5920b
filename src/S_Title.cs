/*
 * Registers the tags of the single title element: a required basic text and an optional navigator
 * text, each passed to its C_Title callout. C_Title.Open and C_Title.Close run as the element
 * opens and closes.
 */
namespace ModelSolver
{
	public class S_Title
	{
		public static void Make()
		{
			// <title> ... </title>
			new STag("title",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Title.Open)) ;
			// <basic>[basic]</basic>
			new STag("basic",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Title.AddBasic)) ;
			// The text closing tags carry no callout; only /title does.
			new STag("/basic",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// <navigator>[navigator]</navigator>
			new STag("navigator",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_Title.AddNavigator)) ;
			new STag("/navigator",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			new STag("/title",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_Title.Close)) ;
		}
	}
}
