/*
 * Builds the tag set for a showbargraph callout by constructing one STag per tag and discarding
 * each instance, so any lasting effect rests with the STag constructor. Each entry pairs a tag
 * text with its kind (open, close or empty), whether its text is read or skipped, how often it may
 * occur, and a C_ShowBargraph callback or null. The sequence follows the callout's nesting: the
 * outer tag, layout values, bar groups, scale tags, then the closer.
 */
namespace ModelSolver
{
	//----------------------------- S_ShowBargraph -----------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showbargraph callout is added to the model.

	public class S_ShowBargraph
	{
		// ------------------------------ Make -------------------------------
		// Instantiates a suite of STags at parse time when a showbargraph
		// callout is added

		public static void Make()
		{
			// The outer tag permits any number, so a model may hold several bar graphs; SKIPTEXT
			// marks it as a container, not a value.
			new STag( "showbargraph", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowBargraph.Open));

			// row and col are ONEONLY, unlike the optional layout tags after them; every value tag
			// uses GETTEXT, and its closer is ONEONLY with no callout.
			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBargraph.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBargraph.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "high", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.

				ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddHigh));
			new STag( "/high", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "wide", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddWide));
			new STag( "/wide", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "leftmargin", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddLeftMargin));
			new STag( "/leftmargin", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "title", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddTitle));
			new STag( "/title", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			// Flag tags are EMPTYTAG with SKIPTEXT, so there is no text for the callout to read;
			// ZEROORONE makes this one optional.
			new STag( "showinitialvalues/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.

				AddShowInitialValues));

			// bar opens a repeating group (ZEROORMORE, so zero bars passes these permits); name,
			// label, nolabel/ and color belong to it until /bar calls CloseBar.
			new STag( "bar", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORMORE, 
				new STag.CalloutDelegate( C_ShowBargraph.OpenBar));

			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBargraph.AddName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "label", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddLabel));
			new STag( "/label", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "nolabel/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddNoLabel));

			new STag( "color", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowBargraph.AddColor));
			new STag( "/color", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "/bar", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBargraph.CloseBar));

			// Scale tags come after /bar and before /showbargraph, so they sit at graph level,
			// outside any bar.
			S_Scale.Make();

			new STag( "/showbargraph", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBargraph.Close));
		}
	}
}
