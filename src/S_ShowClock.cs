/*
 * Builds the tag set for a showclock callout by constructing STags whose instances are discarded,
 * so the STag constructor carries any lasting effect. A clock has row, col and name (each
 * ONEONLY), an optional timebase, and three optional flag tags before /showclock calls
 * C_ShowClock.Close.
 */
namespace ModelSolver
{
	//--------------------------- S_ShowClock -----------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showclock callout is added to the model.

	public class S_ShowClock
	{
		// ---------------------------- Make -------------------------------
		// Instantiates a suite of STags at parse time when a showclock callout 
		// is added

		public static void Make()
		{
			new STag( "showclock", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowClock.Open));
			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowClock.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowClock.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowClock.AddName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// timebase is ZEROORONE, the only optional value tag here, so a clock may leave it
			// out.
			new STag( "timebase", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowClock.AddTimeBase));
			new STag( "/timebase", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// ampm/, secs/ and days/ are EMPTYTAG with SKIPTEXT: each acts as a switch whose
			// callout has no text to read, and each may appear at most once.
			new STag( "ampm/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowClock.AddAMPM));
			new STag( "secs/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowClock.AddSecs));
			new STag( "days/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowClock.AddDays));
			new STag( "/showclock", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowClock.Close));
		}
	}
}
