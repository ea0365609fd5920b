/*
 * Builds the tag set for a showgraph callout by constructing STags and discarding them, so any
 * lasting effect lies in the STag constructor. The order follows the callout's nesting: layout
 * values, an xaxis group holding one variable, then a yaxis group holding one or more yvar groups,
 * then /showgraph. Tag texts used on both axes (name, label, nolabel/ and the scale tags) are
 * constructed twice, each time with a C_ShowGraph delegate for the axis involved.
 */
namespace ModelSolver
{
	//----------------------- S_ShowGraph -----------------------------
	// This class takes care of appropriately adding STags to the symbol table,
	// whenever a showgraph callout is added to the model.

	public class S_ShowGraph
	{
		// ---------------------------- Make ---------------------------------
		// Instantiates a suite of STags at parse time when a showgraph callout 
		// is added

		public static void Make()
		{
			new STag( "showgraph", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate( C_ShowGraph.Open));

			new STag( "row", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.AddRow));
			new STag( "/row", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "col", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.AddCol));
			new STag( "/col", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "high", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddHigh));
			new STag( "/high", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "wide", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddWide));
			new STag( "/wide", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "leftmargin", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddLeftMargin));
			new STag( "/leftmargin", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			new STag( "xaxis", STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.OpenXAxis));
			// On the x axis the variable's name sits directly inside xaxis and goes to
			// AddXVarName; the y axis instead wraps each variable in yvar.
			new STag( "name", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.AddXVarName));
			new STag( "/name", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "label", STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddXLabel));
			new STag( "/label", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag( "nolabel/", STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddXNoLabel));
			// Scale tags are constructed here for the x axis and again at the end of the y axis,
			// outside yvar, so a y scale belongs to the axis as a whole, not to one variable.
			S_Scale.Make();
			new STag( "/xaxis", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.CloseXAxis));

			new STag( "yaxis", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.OpenYAxis));
			// yvar is ONEORMORE, the only such permit in these tag sets, so a y axis holds at
			// least one variable; each group opens with OpenYVar and ends with the CloseYVar of
			// /yvar.
			new STag( "yvar", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEORMORE, 
				new STag.CalloutDelegate( C_ShowGraph.OpenYVar));
			new STag( "name", STag.Types.OPENTAG, STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.AddYVarName));
			new STag( "/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, null);
			new STag( "label", STag.Types.OPENTAG, STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddYLabel));
			new STag( "/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, null);
			new STag( "nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddYNoLabel));
			// These style tags sit inside yvar, so each y variable can carry its own line type,
			// line colour and symbol.
			new STag( "linetype", STag.Types.OPENTAG, STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddYLineType));
			new STag( "/linetype", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, null);
			new STag( "linecolor", STag.Types.OPENTAG, STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddYLineColor));
			new STag( "/linecolor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, null);
			new STag( "symbolname", STag.Types.OPENTAG, STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate( C_ShowGraph.AddYSymbolName));
			new STag( "/symbolname", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// /yvar is ONEONLY like every closer here, while its opener may repeat; each yvar
			// group ends with its own /yvar.
			new STag( "/yvar", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.CloseYVar));
			S_Scale.Make();
			new STag( "/yaxis", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.CloseYAxis));

			new STag( "/showgraph", STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
				new STag.CalloutDelegate( C_ShowGraph.Close));
		}
	}
}
