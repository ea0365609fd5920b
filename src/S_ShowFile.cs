namespace ModelSolver
{
	//------------------------------ S_ShowFile ---------------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showfile callout is added to the model.

	public class S_ShowFile
	{
		// -------------------------- Make ---------------------------------
		// Instantiates a suite of STags at parse time when a showfile callout
		// is added

		public static void Make()
		{
			// Any number of showfile callouts may appear in a model. Within each, row and col are
			// required once, while high and wide are optional.
			new STag( "showfile", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowFile.Open));

			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowFile.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowFile.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "high", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowFile.AddHigh));
			new STag( "/high", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "wide", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowFile.AddWide));
			new STag( "/wide", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			// name is required exactly once. Its text goes to AddName through GETTEXT.
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowFile.AddName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			// The child close tags pass null, so only this closer runs a callout, ending the
			// showfile.
			new STag( "/showfile", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowFile.Close));
		}
	}
}
