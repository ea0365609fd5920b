/*
 * Builds the tag definitions for a radiobuttons control. C_RadioButtons.Open starts on the open
 * tag, and each child value is read as text and passed to its own Add callout.
 * C_RadioButtons.Close runs on the closing tag. Row, col, name and listname are ONEONLY, while
 * label, nolabel and layout are ZEROORONE.
 */
namespace ModelSolver
{
    public class S_RadioButtons
    {
        static public void Make()
        {
                //<radiobuttons
                //  <row>n</row>
                //  <col>n</col>
                //  <name>foo</name>
                //  <listname>foo</listname>
                //  <label>blah</label> Optional.
                //  <nolabel/> Optional.
                //  <layout></layout> Optional.
                //</radiobuttons>                

                new STag("radiobuttons", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                    new STag.CalloutDelegate(C_RadioButtons.Open));

                // row and col are read as text; any conversion to a number is left to AddRow and
                // AddCol.
                new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(C_RadioButtons.AddRow));

                new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(C_RadioButtons.AddCol));

                new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(C_RadioButtons.AddName));

                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                // listname is required alongside name, so every radio-button group gets both
                // values.
                new STag("listname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(C_RadioButtons.AddListName));

                new STag("/listname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                // label is optional, and AddLabel runs only when the tag is present.
                new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                    new STag.CalloutDelegate(C_RadioButtons.AddLabel));

                new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                // nolabel/ is an EMPTYTAG whose name ends in a slash and which reads no text;
                // AddNoLabel fires on the tag alone.
                new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE,
                    new STag.CalloutDelegate(C_RadioButtons.AddNoLabel));

                // layout is optional; when it is given, its text goes to AddLayout.
                new STag("layout", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                    new STag.CalloutDelegate(C_RadioButtons.AddLayout));

                new STag("/layout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

                // Close runs last, after every child callout that applied to this control.
                new STag("/radiobuttons", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                    new STag.CalloutDelegate(C_RadioButtons.Close));
            }
    }
}
