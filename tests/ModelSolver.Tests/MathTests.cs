/*
 * Tests the expression language through a running solver. The Operations table becomes both a
 * variable and a definition per row in the Main block, and each value is read back after a
 * restart. The other tests put failing expressions in blocks run by action buttons, or in
 * definitions that cannot be parsed, and check the report numbers.
 */
using System.Linq;
using Xunit;

// Expressions: the operators, their order, and their errors when parsed and when run.
public class MathTests
{
    /// <summary>
    /// Order expects 9, since 1 + 2 is taken before * 3 with no precedence, while Grouped gets 7
    /// from the parentheses. Looked reads the curve Line at 3, giving 6 on the slope-2 line through
    /// the origin, then 2 * 6 + 1 is 13. Truth gives 1 from two nonzero operands that are not 1.
    /// </summary>
    static readonly (string Name, string Expression, double Value)[] Operations =
    {
        ("Add", "7 + 2", 9), ("Sub", "7 - 2", 5), ("Mul", "7 * 2", 14), ("Div", "7 / 2", 3.5), ("Pow", "2 ^ 3", 8),
        ("Min", "7 MIN 2", 2), ("Max", "7 MAX 2", 7), ("Eq", "2 EQ 2", 1), ("Ne", "2 NE 2", 0), ("Lt", "1 LT 2", 1),
        ("Le", "2 LE 2", 1), ("Gt", "1 GT 2", 0), ("Ge", "1 GE 2", 0), ("And", "1 AND 0", 0), ("Or", "1 OR 0", 1),
        ("Not", "NOT 0", 1), ("Abs", "ABS -3", 3), ("Sqrt", "SQRT 16", 4), ("Exp", "EXP 0", 1), ("Log", "LOG 1", 0),
        ("Truth", "0.5 AND -2", 1), ("Order", "1 + 2 * 3", 9), ("Grouped", "1 + ( 2 * 3 )", 7),
        ("Looked", "2 * Line [ ( 1 + 2 ) ] + 1", 13),
    };

    [Fact]
    public void EveryOperatorIsEvaluatedLeftToRight()
    {
        string Defs = string.Concat(Operations.Select(O => $"<def> <name> {O.Name} </name> <val> {O.Expression} </val> </def>"));
        string Vars = string.Concat(Operations.Select(O => $"<var> <name> {O.Name} </name> </var>"));
        // The curve's two points lie on y = 2x with slope 2 at both ends, so a lookup inside 0 to
        // 10 gives twice its argument.
        using var S = new Solver(Solver.Model($"""
            <variables> {Vars} </variables>
            <functions> <curve> <name> Line </name>
              <point> <x> 0 </x> <y> 0 </y> <slope> 2 </slope> </point>
              <point> <x> 10 </x> <y> 20 </y> <slope> 2 </slope> </point>
            </curve> </functions>
            <definitions> <block> <name> Main </name> {Defs} </block> </definitions>
            """));
        Assert.Contains("<done/>", S.First);
        // The values are compared only after the restart has run the Main block.
        Assert.Contains("<restartdone/>", S.Ask("<restart/>"));
        foreach (var O in Operations)
            Assert.True(O.Value == S.Value("M." + O.Name), O.Name + " : " + O.Expression);
    }

    [Fact]
    public void AnOperationWithNoFiniteResultIsARunReport()
    {
        // Each has no finite double result: a division by zero, a root and a log outside their
        // domains, and two results that overflow.
        string[] Bad = { "1 / 0", "SQRT -1", "LOG 0", "10 ^ 400", "EXP 1000" };
        // Each expression gets its own block, E0 to E4, so each button click runs one alone; the
        // empty math means no block runs on its own.
        string Blocks = string.Concat(Bad.Select((E, i) => $"<block> <name> E{i} </name> <def> <name> R </name> <val> {E} </val> </def> </block>"));
        using var S = new Solver(Solver.Model($"<variables> <var> <name> R </name> </var> </variables> <definitions> {Blocks} </definitions>", ""));
        for (int i = 0; i < Bad.Length; i++)
        {
            // The answer can come in several messages, so gathering goes on until the run report
            // is closed.
            string Report = S.Ask($"<clickactionbutton>M.E{i}</clickactionbutton>", "</runreport>");
            Assert.Contains("<actionbuttonfailed/>", Report);
            Assert.Equal("Math Error", Solver.Element(Report, "topic"));
            Assert.Equal("22850", Solver.Element(Report, "errorno"));
        }
    }

    [Theory]
    [InlineData("( 1 + 2", "27800")]
    [InlineData("1 2", "4030")]
    [InlineData("1 + 2x", "11200")]
    public void AnExpressionThatDoesNotParseIsAParserReportAndServingGoesOn(string Expression, string ErrorNo)
    {
        using var S = new Solver(Solver.Model($"""
            <variables> <var> <name> R </name> </var> </variables>
            <definitions> <block> <name> Main </name> <def> <name> R </name> <val> {Expression} </val> </def> </block> </definitions>
            """));
        Assert.Contains("<parseoutcome><failed/></parseoutcome>", S.First);
        Assert.Equal(ErrorNo, Solver.Element(S.First, "errorno"));
        // The report quotes the expression as it was written.
        Assert.Equal(Expression, Solver.Element(S.First, "math"));
        // An answered roster request shows the program keeps serving after a failed parse.
        Assert.Contains("<parmroster>", S.Ask("<requestparmroster/>"));
    }
}
