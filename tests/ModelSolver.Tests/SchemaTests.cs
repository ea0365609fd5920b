/*
 * Builds EveryElement, a model holding variables, statements, control, tree and panel elements,
 * and checks that it parses and that the controller info returns its title, control, tree and
 * panel. The RowCol and Visuals strings are spliced into the panel, each control once at row 1,
 * column 1. The run tests rely on M.Main, named by the dervs math, being run by a restart and by a
 * solution run, and on SetTimer being run by its action button.
 */
using System.Xml;
using Xunit;

// The model's elements: every one of them parses, and the math statements among them run.
public class SchemaTests
{
    const string RowCol = "<row> 1 </row> <col> 1 </col>";
    /// <summary>
    /// The panel test counts these controls, so adding or removing one here changes its expected
    /// child count.
    /// </summary>
    static readonly string Visuals = $"""
        <showvalue> {RowCol} <name> M.V </name> </showvalue>
        <showtable> {RowCol} </showtable>
        <showgraph> {RowCol} <xaxis> <name> System.X </name> </xaxis> <yaxis> <yvar> <name> M.V </name> </yvar> </yaxis> </showgraph>
        <showcurve> {RowCol} <xaxis> <name> M.V </name> </xaxis> <yaxis> </yaxis> <curvename> M.Line </curvename> </showcurve>
        <showmap> {RowCol} <xaxis> <name> M.V </name> </xaxis> <yaxis> <name> M.R </name> </yaxis> <blockname> M.Main </blockname> </showmap>
        <showbargraph> {RowCol} <bar> <name> M.V </name> </bar> </showbargraph>
        <showclock> {RowCol} <name> System.X </name> </showclock>
        <showbitmap> {RowCol} <name> M.V </name> </showbitmap>
        <showbitmapfile> {RowCol} <name> M.V </name> </showbitmapfile>
        <showfile> {RowCol} <name> M.V </name> </showfile>
        <showpanelname> {RowCol} </showpanelname>
        <slidebar> {RowCol} <name> M.P </name> <listname> M.List </listname> </slidebar>
        <checkbox> {RowCol} <name> M.P </name> </checkbox>
        <checkmark> {RowCol} <name> M.P </name> </checkmark>
        <radiobuttons> {RowCol} <name> M.P </name> <listname> M.List </listname> </radiobuttons>
        <editbox> {RowCol} <name> M.P </name> </editbox>
        <infobutton> {RowCol} </infobutton>
        <actionbutton> {RowCol} <blockname> M.SetTimer </blockname> </actionbutton>
        <label> {RowCol} <text> A label </text> </label>
        <note> {RowCol} <name> M.Note </name> </note>
        <structurename> M </structurename>
        """;

    /// <summary>
    /// Main holds a test case that sets R and an if that stops once System.X reaches 2; SetTimer
    /// sets T to 5 and starts it; the group box holds a second value bar.
    /// </summary>
    static readonly string EveryElement = $"""
        <model>
        <title> <basic> Every Element </basic> <navigator> Navigator </navigator> </title>
        <structure> <name> M </name>
          <variables>
            <var> <name> V </name> <val> 1 </val> </var>
            <var> <name> R </name> <val> 0 </val> </var>
            <parm> <name> P </name> <val> 2 </val> </parm>
            <constant> <name> C </name> <val> 3 </val> </constant>
            <timervar> <name> T </name> <val> 0 </val> <state> False </state> </timervar>
            <whitenoise> <name> W </name> </whitenoise>
            <normaldist> <name> N </name> </normaldist>
          </variables>
          <definitions>
            <block> <name> Main </name>
              <testcase>
                <case> <test> 0 </test> <def> <name> R </name> <val> 1 </val> </def> </case>
                <case> <test> P GT 1 </test> <def> <name> R </name> <val> 2 </val> </def> </case>
                <case> <test> 1 </test> <def> <name> R </name> <val> 3 </val> </def> </case>
              </testcase>
              <if> <test> System.X GE 2 </test> <true> <stop/> </true> </if>
            </block>
            <block> <name> SetTimer </name>
              <timer> <name> T </name> <val> 2 + 3 </val> <state> True </state> </timer>
            </block>
          </definitions>
        </structure>
        <control> <scramble/> </control>
        <display>
          <common> <tree>
            <branch> <name> B </name> <label> Branch </label> <parent> Root </parent> </branch>
            <leaf> <name> L </name> <label> Leaf </label> <parent> B </parent> </leaf>
            <separatorbar> <parent> B </parent> </separatorbar>
          </tree> </common>
          <panel> <name> Everything </name>
            {Visuals}
            <valuebar> {RowCol} <wide> 2 </wide> <name> M.V </name> <label> V </label> <margins> 1 </margins>
              <symbolname> S </symbolname> <ghostname> G </ghostname> </valuebar>
            <groupbox> {RowCol} <high> 2 </high> <wide> 2 </wide>
              <valuebar> {RowCol} <name> M.R </name> <nolabel/> </valuebar>
            </groupbox>
          </panel>
        </display>
        <math> <dervs> M.Main </dervs> </math>
        </model>
        """;

    [Fact]
    public void EveryElementParsesAndTheControllerInfoIsWhole()
    {
        using var S = new Solver(EveryElement);
        Assert.Contains("<parseoutcome><done/></parseoutcome>", S.First);
        // Both kinds of values are chosen in the same message as the info request; the solverout
        // content is loaded as XML, so it has to be well formed.
        string Info = Solver.Element(S.Ask("<usevaluesgroup/><usevaluesframe/><requestcontrollerinfo/>"), "solverout");
        var Doc = new XmlDocument();
        Doc.LoadXml(Info);
        Assert.Equal("Every Element", Doc.SelectSingleNode("/controllerinfo/title/basic").InnerText.Trim());
        Assert.Equal("Navigator", Doc.SelectSingleNode("/controllerinfo/title/navigator").InnerText.Trim());
        Assert.NotNull(Doc.SelectSingleNode("/controllerinfo/control/scramble"));
        // The tree holds its branch, its leaf and its separator bar.
        Assert.Equal(3, Doc.SelectSingleNode("//tree").ChildNodes.Count);
        // The search runs over the whole document, so the value bar inside the group box is
        // counted too.
        Assert.Equal(2, Doc.SelectNodes("//valuebar").Count);
        // The panel's name, the 21 controls above, a value bar and a group box.
        Assert.Equal(24, Doc.SelectSingleNode("//panel").ChildNodes.Count);
    }

    [Fact]
    public void ATestCaseRunsItsFirstTrueCaseOnly()
    {
        using var S = new Solver(EveryElement);
        S.Ask("<restart/>");
        // The first case's test is 0 and fails; P GT 1 holds with P at 2, so R becomes 2, and the
        // third case, also true, does not run.
        Assert.Equal(2.0, S.Value("M.R"));
    }

    [Fact]
    public void ATimerStatementSetsAndStartsATimer()
    {
        using var S = new Solver(EveryElement);
        S.Ask("<restart/>");
        // The button sets T to 2 + 3 and starts it.
        Assert.Contains("<actionbuttondone/>", S.Ask("<clickactionbutton>M.SetTimer</clickactionbutton>"));
        Assert.Equal(5.0, S.Value("M.T"));
        S.Ask("<gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        // After a run of 1 in X the started timer reads 4, so it has counted down by the same 1.
        Assert.Equal(4.0, S.Value("M.T"), 12);
    }

    [Fact]
    public void AStopInABlockEndsAGoFor()
    {
        using var S = new Solver(EveryElement);
        S.Ask("<restart/>");
        // Gathering up to the prefix of solution stops at either solutiondone or solutionstopped,
        // so a run that ends done fails here at once instead of at the timeout.
        Assert.Contains("<solutionstopped/>", S.Ask("<gofor><solutionint>5</solutionint><displayint>1</displayint></gofor>", "<solution"));
        // The stop fires at the first step with X at 2 or more, so X lands between 2 and 3.
        Assert.InRange(S.Value("System.X"), 2.0, 3.0);
    }

    [Fact]
    public void AnElementOutOfPlaceIsAParserReport()
    {
        // Without basic the title lacks its required element, and the report names basic as the
        // next one required.
        using var S = new Solver(EveryElement.Replace("<basic> Every Element </basic>", ""));
        Assert.Equal("2220", Solver.Element(S.First, "errorno"));
        Assert.Contains("Next required element at this point in the document : basic", S.First);
    }
}
