/*
 * Each test builds its own Solver from model text and checks the replies to variable requests:
 * rosters, indexes, variable data, values, parameter changes, timers, random variables and error
 * reports. Solver.Model joins the declarations and definitions with a second string that names the
 * blocks used as dervs and wrapup. Ask sends one request and returns the reply, and Element and
 * Count read tags out of that reply. Most tests send <restart/> before reading values, and `using`
 * disposes the Solver when each test ends.
 */
using Xunit;

// The model's variables and the pipe's variable requests.
public class VariableTests
{
    /// <summary>
    /// A is defined as B + K, so with B at 5 and K at 3 it reads 8. Main's onjustchanged block
    /// copies P into Changed. Wrap, used as the wrapup block, adds one to Count and copies System.X
    /// into Fired each time T times out.
    /// </summary>
    static readonly string Variables = Solver.Model("""
        <variables>
          <parm> <name> P </name> <val> 2 </val> </parm>
          <var> <name> A </name> </var>
          <var> <name> B </name> <val> 5 </val> </var>
          <var> <name> Changed </name> <val> 0 </val> </var>
          <var> <name> Fired </name> <val> 0 </val> </var>
          <var> <name> Count </name> <val> 0 </val> </var>
          <constant> <name> K </name> <val> 3 </val> </constant>
          <timervar> <name> T </name> <val> 2 </val> <state> True </state> </timervar>
          <whitenoise> <name> W </name> <lowerlim> 10 </lowerlim> <upperlim> 20 </upperlim> </whitenoise>
          <normaldist> <name> N </name> <mean> 100 </mean> <stddev> 1 </stddev> </normaldist>
        </variables>
        <definitions>
          <block> <name> Main </name>
            <onjustchanged> <name> P </name> <def> <name> Changed </name> <val> P </val> </def> </onjustchanged>
            <def> <name> A </name> <val> B + K </val> </def>
          </block>
          <block> <name> Wrap </name>
            <ontimedout> <name> T </name>
              <def> <name> Count </name> <val> Count + 1 </val> </def>
              <copy> <from> System.X </from> <to> Fired </to> </copy>
            </ontimedout>
          </block>
        </definitions>
        """, "<dervs> M.Main </dervs><wrapup> M.Wrap </wrapup>");

    [Fact]
    public void VariablesAreListedDescribedAndIndexed()
    {
        using var S = new Solver(Variables);
        S.Ask("<restart/>");
        string Roster = S.Ask("<requestvarroster/>");
        Assert.Contains("<var>System.WhiteNoise</var>", Roster);
        Assert.Contains("<var>M.N</var>", Roster);
        int Index = int.Parse(Solver.Element(S.Ask("<getvariableindex>M.K</getvariableindex>"), "variableindex"));
        // The index of M.K must equal the number of <var> entries before it in the roster, so
        // indexes count from zero in roster order.
        Assert.Equal(Solver.Count(Roster.Substring(0, Roster.IndexOf("<var>M.K</var>")), "<var>"), Index);
        Assert.Equal("3", Solver.Element(S.Ask($"<requestvaluebyindex>{Index}</requestvaluebyindex>"), "value"));
        string Data = S.Ask($"<requestvardata>{Index}</requestvardata>");
        Assert.Contains("Name : M.K", Data);
        Assert.Contains("Type : Constant", Data);
        Assert.Contains("Is Read Only? True", Data);
        // Asking by name must give exactly the same text as asking by index.
        Assert.Equal(Data, S.Ask("<requestvardatabyname>M.K</requestvardatabyname>"));
        Assert.Contains("Upper Limit : 20", S.Ask("<requestvardatabyname>M.W</requestvardatabyname>"));
        Assert.Equal(8.0, S.Value("M.A"));
        Assert.Equal(System.Math.PI, S.Value("System.Pi"), 12);
        // P is the model's only parm, so the parameter roster holds that single entry.
        Assert.Equal("<parm>M.P</parm>", Solver.Element(S.Ask("<requestparmroster/>"), "parmroster"));
    }

    [Fact]
    public void SetValueChangesAParameterAndRunsItsOnJustChangedBlock()
    {
        using var S = new Solver(Variables);
        S.Ask("<restart/>");
        Assert.Contains("<parameterchangedone/>", S.Ask("<setvalue><var>M.P</var><val>7</val></setvalue>"));
        Assert.Equal(7.0, S.Value("M.P"));
        // Setting P ran its onjustchanged block, which copied the new 7 into Changed.
        Assert.Equal(7.0, S.Value("M.Changed"));
        // The change stands after a restart; a variable that is not a parameter keeps its value.
        S.Ask("<restart/>");
        Assert.Equal(7.0, S.Value("M.P"));
        // K is a constant and read only, so setvalue leaves it at 3.
        S.Ask("<setvalue><var>M.K</var><val>9</val></setvalue>");
        Assert.Equal(3.0, S.Value("M.K"));
    }

    [Fact]
    public void ATimerRunsOutOnceAndFiresItsOnTimedOutBlockAgainAfterARestart()
    {
        using var S = new Solver(Variables);
        // Each pass restarts, which puts Count back to 0 and T back to 2, so both passes must give
        // the same values.
        for (int Run = 0; Run < 2; Run++)
        {
            S.Ask("<restart/>");
            // The run lasts 5 time units and T starts at 2, so T runs out during the run. Count at
            // 1 shows the block fired only once, and T stays at 0 afterwards.
            S.Ask("<gofor><solutionint>5</solutionint><displayint>0.7</displayint></gofor>", "<solutiondone/>");
            Assert.Equal(1.0, S.Value("M.Count"));
            Assert.Equal(2.0, S.Value("M.Fired"), 12);
            Assert.Equal(0.0, S.Value("M.T"));
        }
    }

    [Fact]
    public void RandomVariablesRepeatAfterARestartAndChangeAfterAScramble()
    {
        using var S = new Solver(Variables);
        S.Ask("<restart/>");
        double W = S.Value("M.W"), N = S.Value("M.N");
        Assert.InRange(W, 10, 20);
        // N has a mean of 100 and a standard deviation of 1, so this range is the mean plus or
        // minus ten deviations.
        Assert.InRange(N, 90, 110);
        S.Ask("<gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        Assert.NotEqual(W, S.Value("M.W"));
        // A restart repeats the same random draws, and a scramble before the restart gives new
        // ones.
        S.Ask("<restart/>");
        Assert.Equal(W, S.Value("M.W"));
        Assert.Equal(N, S.Value("M.N"));
        S.Ask("<scramble/><restart/>");
        Assert.NotEqual(W, S.Value("M.W"));
    }

    [Fact]
    public void RequestsForAVariableThatIsNotThereFail()
    {
        using var S = new Solver(Variables);
        // Each request names a missing variable or uses an index that is out of range (999, -1),
        // and each one must fail the same way.
        foreach (string Request in new[] { "<requestvardatabyname>M.Nope</requestvardatabyname>", "<requestvardata>999</requestvardata>",
            "<getvariableindex>M.Nope</getvariableindex>", "<requestvaluebyname>M.Nope</requestvaluebyname>",
            "<requestvaluebyindex>-1</requestvaluebyindex>", "<addtovaluesgroupbyindex>999</addtovaluesgroupbyindex>" })
            Assert.Contains("<docrequestfailed/>", S.Ask(Request));
        // A setvalue on a missing name gives an error report with a number, not a failed request.
        string Report = S.Ask("<setvalue><var>M.Nope</var><val>1</val></setvalue>");
        Assert.Equal("30002", Solver.Element(Report, "errorno"));
    }

    [Fact]
    public void RunTimeVariableErrorsAreRunReports()
    {
        // Main refers to Nope, which is never declared, and the Copy block copies A into B.
        using var S = new Solver(Solver.Model("""
            <variables> <var> <name> A </name> </var> <var> <name> B </name> <val> 1 </val> </var> </variables>
            <definitions>
              <block> <name> Main </name> <def> <name> B </name> <val> Nope + 1 </val> </def> </block>
              <block> <name> Copy </name> <copy> <from> A </from> <to> B </to> </copy> </block>
            </definitions>
            """));
        // The restart fails with error 26410 and names the missing variable with its model prefix,
        // M.Nope.
        string Report = S.Ask("<restart/>", "</runreport>");
        Assert.Contains("<restartfailed/>", Report);
        Assert.Equal("26410", Solver.Element(Report, "errorno"));
        Assert.Equal("M.Nope", Solver.Element(Report, "variable"));
        Report = S.Ask("<clickactionbutton>M.Copy</clickactionbutton>", "</runreport>");
        Assert.Contains("<actionbuttonfailed/>", Report);
        Assert.Equal("26420", Solver.Element(Report, "errorno"));
    }

    [Theory]
    [InlineData("<timervar> <name> T </name> <state> Maybe </state> </timervar>", "21500")]
    [InlineData("<var> <name> X </name> </var> <parm> <name> X </name> <val> 1 </val> </parm>", "21200")]
    public void VariableDeclarationErrorsAreParserReports(string Declarations, string ErrorNo)
    {
        using var S = new Solver(Solver.Model("<variables>" + Declarations + "</variables>", ""));
        // S.First holds the solver's first reply, which carries the parse outcome.
        Assert.Contains("<parseoutcome><failed/></parseoutcome>", S.First);
        Assert.Equal(ErrorNo, Solver.Element(S.First, "errorno"));
    }
}
