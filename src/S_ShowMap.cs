/*
 * Builds the STag entries for a showmap element and its children, pairing each tag name with a tag
 * type, a text mode, a permit and a C_ShowMap method. Make creates the entries in the same order
 * the elements nest. It starts with the showmap opener and simple value tags, then the xaxis and
 * yaxis groups, each of which pulls in the shared scale tags through S_Scale.Make. Blockname, the
 * ghost group and the closer follow. None of the STag objects is stored here, so any lasting
 * effect comes from the STag constructor itself.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	public class S_ShowMap
	{
		/// <summary>
		/// S_Scale.Make is called twice, once inside each axis group, so the scale tags are created
		/// once for xaxis and again for yaxis.
		/// </summary>
		public static void Make()
		{
			// <showmap>
			new STag("showmap",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.Open)) ;

			// <row>[rows]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddRow)) ;
			// Closers of value elements pass a null callout. In this file only the container
			// closers /xaxis, /yaxis, /ghost and /showmap name a C_ShowMap method.
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <col>[cols]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <high>[high]</high>
			new STag("high",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddHigh)) ;
			// Row and col openers carry ONEONLY, but the high, wide and leftmargin openers carry
			// ZEROORONE. Their closers still use ONEONLY.
			new STag("/high",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <wide>[wide]</wide>
			new STag("wide",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddWide)) ;
			new STag("/wide",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <leftmargin>[leftmargin]</leftmargin>
			new STag("leftmargin",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddLeftMargin)) ;
			new STag("/leftmargin",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <xaxis>
			//   <name>
			//   <label>
			//   <nolabel />
			//   <scale>
			// </xaxis>
			new STag("xaxis",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.OpenXAxis)) ;
			// This name entry follows the xaxis opener and calls AddXName. A second name entry
			// after the yaxis opener calls AddYName, so the two differ only by their place in the
			// sequence and their callout.
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddXName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("label",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddXLabel)) ;
			new STag("/label",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// Empty tags are written with a trailing slash in the name and the EMPTYTAG type, and
			// get no separate closer.
			new STag("nolabel/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddXNoLabel)) ;
			// The scale tags are created between the xaxis children and the /xaxis closer, which
			// places them inside the x axis block.
			S_Scale.Make() ;
			// Unlike the closers of its children, /xaxis has a callout, CloseXAxis.
			new STag("/xaxis",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.CloseXAxis)) ;

			// <yaxis>
			//   <name>
			//   <label>
			//   <nolabel />
			//   <linetype>
			//   <linecolor>
			//   <symbolname>
			//   <scale>
			// </yaxis>
			new STag("yaxis",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.OpenYAxis)) ;
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddYName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("label",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddYLabel)) ;
			new STag("/label",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("nolabel/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddYNoLabel)) ;
			// Linetype, linecolor and symbolname appear under yaxis but not xaxis. The same three
			// names are created again inside the ghost group with different callouts.
			new STag("linetype",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddLineType)) ;
			new STag("/linetype",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("linecolor",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddLineColor)) ;
			new STag("/linecolor",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("symbolname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddSymbolName)) ;
			new STag("/symbolname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			S_Scale.Make() ;
			new STag("/yaxis",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.CloseYAxis)) ;

			// <blockname>[name]</blockname>
			new STag("blockname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddBlockName)) ;
			new STag("/blockname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <ghost>
			//   <noghost />
			//   <linetype>
			//   <linecolor>
			//   <symbolname>
			// </ghost>
			new STag("noghost/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddNoGhost)) ;
			// The noghost empty tag is created just before this opener rather than between it and
			// /ghost, and both carry ZEROORONE.
			new STag("ghost",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.OpenGhost)) ;
			// These ghost entries reuse the linetype, linecolor and symbolname names from the
			// yaxis group but route to AddGhostLineType, AddGhostLineColor and AddGhostSymbolName.
			new STag("linetype",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddGhostLineType)) ;
			new STag("/linetype",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("linecolor",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddGhostLineColor)) ;
			new STag("/linecolor",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("symbolname",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.AddGhostSymbolName)) ;
			new STag("/symbolname",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			// /ghost names CloseGhost as its callout, ending the ghost group before the final
			// /showmap closer calls Close.
			new STag("/ghost",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.CloseGhost)) ;

			// </showmap>
			new STag("/showmap",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowMap.Close)) ;
		}
	}
}
