namespace ModelSolver
{
	//--------------------------- S_ShowBitmap -----------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showbitmap callout is added to the model.

	public class S_ShowBitmap
	{
		// ---------------------------- Make -------------------------------
		// Instantiates a suite of STags at parse time when a showbitmap callout 
		// is added

		public static void Make()
		{
			// The showbitmap opener may repeat across the model (ANYNUMBER). Within each one, row,
			// col and name are each required exactly once.
			new STag( "showbitmap", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowBitmap.Open));
			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmap.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmap.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmap.AddName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// Only this outer close tag has a callout. The child close tags pass null, so they
			// have nothing to run when they end.
			new STag( "/showbitmap", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowBitmap.Close));
		}
	}
}
