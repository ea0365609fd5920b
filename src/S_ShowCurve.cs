/*
 * Builds the tag set for a showcurve callout by constructing STags and discarding them, leaving
 * any lasting effect to the STag constructor. The sequence mirrors the callout's nesting: layout
 * values, an xaxis group, a yaxis group, a curvename, and an optional ghost group, each group
 * opened and closed by its own C_ShowCurve callouts. Several tag texts (label, nolabel/, linetype,
 * linecolor, symbolname and the scale tags) are constructed twice, each time with a different
 * delegate for the axis or ghost it serves.
 */
namespace ModelSolver
{
	//--------------------------- S_ShowCurve -----------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showcurve callout is added to the model.

	public class S_ShowCurve
	{
		// ---------------------------- Make -------------------------------
		// Instantiates a suite of STags at parse time when a showcurve callout 
		// is added

		public static void Make()
		{
			new STag( "showcurve", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowCurve.Open));

			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "high", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddHigh));
			new STag( "/high", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "wide", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddWide));
			new STag( "/wide", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "leftmargin", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddLeftMargin));
			new STag( "/leftmargin", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			// xaxis is SKIPTEXT and ONEONLY: it carries no value itself, only the nested name,
			// label, nolabel/ and scale tags ended by /xaxis.
			new STag( "xaxis", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.OpenXAxis));
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.AddXName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "label", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddXLabel));
			new STag( "/label", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "nolabel/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddXNoLabel));
			// S_Scale.Make runs here, before /xaxis, and again before /yaxis, so the scale tags
			// are constructed twice in one call of Make.
			S_Scale.Make();
			new STag( "/xaxis", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.CloseXAxis));

			// The y axis has no name tag, unlike the x axis; its label and nolabel/ repeat the
			// x-axis texts but route to AddYLabel and AddYNoLabel.
			new STag( "yaxis", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.OpenYAxis));
			new STag( "label", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddYLabel));
			new STag( "/label", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "nolabel/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddYNoLabel));
			// linetype, linecolor and symbolname here style the main curve; the same three texts
			// recur under ghost with the AddGhost callouts.
			new STag( "linetype", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddLineType));
			new STag( "/linetype", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "linecolor", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddLineColor));
			new STag( "/linecolor", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "symbolname", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddSymbolName));
			new STag( "/symbolname", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			S_Scale.Make();
			new STag( "/yaxis", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.CloseYAxis));

			// curvename is ONEONLY and sits outside both axis groups, at the level of the callout
			// itself.
			new STag( "curvename", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.AddCurveName));
			new STag( "/curvename", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// noghost/ and the ghost group are both ZEROORONE; the permits alone do not keep a
			// model from giving both.
			new STag( "noghost/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddNoGhost));
			// ghost is a SKIPTEXT container like the axes; its three style tags are ended by
			// /ghost, whose CloseGhost callout finishes the group.
			new STag( "ghost", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.OpenGhost));
			new STag( "linetype", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddGhostLineType));
			new STag( "/linetype", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "linecolor", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddGhostLineColor));
			new STag( "/linecolor", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "symbolname", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowCurve.AddGhostSymbolName));
			new STag( "/symbolname", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "/ghost", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.CloseGhost));
			new STag( "/showcurve", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowCurve.Close));
		}
	}
}
