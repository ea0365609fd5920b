namespace ModelSolver
{
	//------------------------------ S_ShowBitmapFile -------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showbitmapfile callout is added to the model.

	public class S_ShowBitmapFile
	{
		// -------------------------- Make ---------------------------------
		// Instantiates a suite of STags at parse time when a showbitmapfile
		// callout is added

		public static void Make()
		{
			// ANYNUMBER allows many showbitmapfile callouts in a model. Each one must give row,
			// col and name exactly once, and their text is passed on through GETTEXT.
			new STag( "showbitmapfile", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowBitmapFile.Open));
			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmapFile.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmapFile.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmapFile.AddName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// The child close tags register a null callout. Only this closer calls back, into
			// C_ShowBitmapFile.Close.
			new STag( "/showbitmapfile", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmapFile.Close));
		}
	}
}
