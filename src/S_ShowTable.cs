/*
 * Builds the STag entries for a showtable element, each linked to a C_ShowTable method. After the
 * opener and the row and col values, it creates a column block with indent, fieldwidth and justify
 * settings. The three cell kinds follow, so the cell tags fall between the column opener and
 * /column in the sequence. A valuecell holds a name and the shared format tags from S_Format.Make.
 * Its closer calls CloseValueCell, ahead of the CloseColumn and Close closers.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	public class S_ShowTable
	{
		public static void Make()
		{
			// <showtable>
			new STag("showtable",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.Open)) ;

			// <row>[rows]</row>
			new STag("row",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddRow)) ;
			new STag("/row",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <col>[cols]</col>
			new STag("col",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddCol)) ;
			new STag("/col",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <column>
			//   <indent>[indent]</indent>
			//   <fieldwidth>[width]</fieldwidth>
			//   <justify>[align]</justify>
			// </column>
			new STag("column",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORMORE,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.OpenColumn)) ;
			// Within a column, indent is ONEONLY, while fieldwidth carries ZEROORMORE and justify
			// ZEROORONE.
			new STag("indent",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddIndent)) ;
			new STag("/indent",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("fieldwidth",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORMORE,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddFieldWidth)) ;
			new STag("/fieldwidth",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("justify",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddJustify)) ;
			new STag("/justify",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			// <emptycell /> or
			// <textcell /> or
			// <valuecell />
			new STag("emptycell/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddEmptyCell)) ;
			// Textcell uses GETTEXT, while valuecell uses SKIPTEXT and takes its name from a
			// nested name tag. All three cell kinds carry ANYNUMBER.
			new STag("textcell",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddTextCell)) ;
			new STag("/textcell",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
			new STag("valuecell",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.OpenValueCell)) ;
			new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.AddName)) ;
			new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);
			// The format tags are created between /name and /valuecell, so formatting sits inside
			// each value cell.
			S_Format.Make() ;
			new STag("/valuecell",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.CloseValueCell)) ;
			// /column comes after every cell tag, closing the column the cells sit in.
			new STag("/column",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.CloseColumn)) ;

			// </showtable>
			new STag("/showtable",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(ModelSolver.C_ShowTable.Close)) ;
		}
	}
}
