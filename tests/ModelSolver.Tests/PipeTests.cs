/*
 * Exercises the controller's requests, mostly on the tank example loaded by Solver.Example. Each
 * test starts its own program, usually restarts it so the initial values are in place, then sends
 * requests with Ask or Tell and reads single elements or counts from the answers. Requests that
 * run a solution are gathered up to a closing tag such as solutiondone, since the program answers
 * them in several messages. Two tests start the program with a two-second idle timeout to see when
 * it exits alone, and one hands it a malformed command line.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The controller's requests through the pipe, on the README's example model.
public class PipeTests
{
    [Fact]
    public void ParseOutcomeTitleControllerInfoAndMetrics()
    {
        using var S = Solver.Example();
        Assert.Contains("<parseoutcome><done/></parseoutcome>", S.First);
        // The title, the solution interval of 10 and the shown values come from the example model,
        // and the parse metrics count its one curve.
        Assert.Equal("Tank", Solver.Element(S.Ask("<requesttitle/>"), "title"));
        string Info = S.Ask("<requestcontrollerinfo/>");
        Assert.Equal("Tank", Solver.Element(Info, "basic"));
        Assert.Equal("10", Solver.Element(Info, "solutionint"));
        Assert.Contains("Tank.Volume", Solver.Element(Info, "showvalue"));
        Assert.Contains("Curves : 1", S.Ask("<requestparsemetrics/>"));
    }

    [Fact]
    public void GoForSendsValuesThenDone()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        // The sendvalues request turns sending on, and a run of 5 in display steps of 1 gives five
        // values frames, all before solutiondone.
        string A = S.Ask("<sendvalues/><gofor><solutionint>5</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        Assert.Equal(5, Solver.Count(A, "<valuesframe>"));
        Assert.True(A.LastIndexOf("</valuesframe>") < A.IndexOf("<solutiondone/>"));
        // X started at 0 after the restart, so it ends at exactly 5.
        Assert.Equal(5.0, S.Value("System.X"), 9);
        // dV/dx = 2 - 0.1 V from V = 10: V(5) = 20 - 10 exp(-0.5) = 13.93, within the error limit.
        Assert.InRange(S.Value("Tank.Volume"), 13.8, 14.1);
    }

    [Fact]
    public void GoToStopsAtTheNextMultiple()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        // From X = 0 the first goto of 3 stops at 3; the second goes on to 6, the next multiple,
        // rather than stopping where it is.
        S.Ask("<goto><solutionint>3</solutionint><displayint>1</displayint></goto>", "<solutiondone/>");
        Assert.Equal(3.0, S.Value("System.X"), 9);
        S.Ask("<goto><solutionint>3</solutionint><displayint>1</displayint></goto>", "<solutiondone/>");
        Assert.Equal(6.0, S.Value("System.X"), 9);
    }

    [Fact]
    public void SettlingAdvancesAndKeepsTheSettledState()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        // With the existing comment's dV/dx = 2 - 0.1 V, the volume settles toward 2 / 0.1 = 20,
        // compared here to 0 decimal places.
        string A = S.Ask("<requestsettling>50</requestsettling>", "<settledone/>");
        Assert.Contains("Settling Time : 50", Solver.Element(A, "settlingmetrics"));
        double Settled = S.Value("Tank.Volume");
        Assert.Equal(20.0, Settled, 0);
        // A restart after settling keeps the settled volume as the start value, yet puts X back at
        // InitialX and the step count at zero.
        S.Ask("<restart/>");
        Assert.Equal(Settled, S.Value("Tank.Volume"), 9);
        Assert.Equal(S.Value("System.InitialX"), S.Value("System.X"));
        Assert.Equal(0.0, S.Value("System.Steps"));
    }

    [Fact]
    public void RestartAndNewICs()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        S.Ask("<gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        double Solved = S.Value("Tank.Volume");
        // A plain restart goes back to the model's start: volume 10 at X = 0.
        Assert.Contains("<restartdone/>", S.Ask("<restart/>"));
        Assert.Equal(10.0, S.Value("Tank.Volume"));
        Assert.Equal(0.0, S.Value("System.X"));
        S.Ask("<gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        // The newics request makes the current values the new initial ones and also answers
        // restartdone; the second run of 2 from volume 10 gives the same volume as the first, so
        // it must equal Solved.
        Assert.Contains("<restartdone/>", S.Ask("<newics/>"));
        Assert.Equal(Solved, S.Value("Tank.Volume"), 9);
    }

    [Fact]
    public void StopSolutionEndsALongGoFor()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        // The run is far too long to finish, so Tell is used to send it without waiting for
        // answers, and the pause lets X advance before the stop.
        S.Tell("<gofor><solutionint>1000000000</solutionint><displayint>100000000</displayint></gofor>");
        Thread.Sleep(1000);
        Assert.Contains("<solutionstopped/>", S.Ask("<stopsolution/>", "<solutionstopped/>"));
        double X = S.Value("System.X");
        Assert.True(X > 0 && X < 1000000000);
    }

    [Fact]
    public void AMapRunsTheBlockAcrossXAndLeavesTheValuesAsFound()
    {
        // X starts at 5 and Y at -1; Square sets Y to X * X, and Fail divides by X - 1, which is
        // zero at X = 1, inside the range from 0 to 2.
        using var S = new Solver(Solver.Model("""
            <variables> <var> <name> X </name> <val> 5 </val> </var> <var> <name> Y </name> <val> -1 </val> </var> </variables>
            <definitions>
              <block> <name> Square </name> <def> <name> Y </name> <val> X * X </val> </def> </block>
              <block> <name> Fail </name> <def> <name> Y </name> <val> 1 / ( X - 1 ) </val> </def> </block>
            </definitions>
            """, ""));
        // The map runs Square at 51 values of X from 0 to 2, 0.04 apart, and the id and task come
        // back as sent.
        string Map = S.Ask("<requestmap><id>7</id><task>plot</task><block>M.Square</block><x>M.X</x><y>M.Y</y><min>0</min><max>2</max></requestmap>");
        Assert.Equal("7", Solver.Element(Map, "id"));
        Assert.Equal("plot", Solver.Element(Map, "task"));
        var Points = System.Text.RegularExpressions.Regex.Matches(Map, "<point><x>(.*?)</x><y>(.*?)</y></point>");
        Assert.Equal(51, Points.Count);
        foreach (System.Text.RegularExpressions.Match P in Points)
            Assert.Equal(System.Math.Pow(double.Parse(P.Groups[1].Value), 2), double.Parse(P.Groups[2].Value), 9);
        Assert.Equal("2", Points[50].Groups[1].Value);
        // After the map, X and Y hold the values they had before it.
        Assert.Equal(5.0, S.Value("M.X"));
        Assert.Equal(-1.0, S.Value("M.Y"));
        // With Fail the answer is a run report with no map, and X is still put back at 5.
        string Report = S.Ask("<requestmap><id>8</id><task>plot</task><block>M.Fail</block><x>M.X</x><y>M.Y</y><min>0</min><max>2</max></requestmap>");
        Assert.Equal("22850", Solver.Element(Report, "errorno"));
        Assert.DoesNotContain("<map>", Report);
        Assert.Equal(5.0, S.Value("M.X"));
    }

    [Fact]
    public void ValuesGroupAndFrame()
    {
        using var S = Solver.Example();
        S.Ask("<restart/>");
        // Tank.Volume is added by name and Tank.Inflow by its index, and the group returns them in
        // that order, 10 then 2; removing carriage returns lets the check pass whatever line
        // ending is used.
        string Index = Solver.Element(S.Ask("<getvariableindex>Tank.Inflow</getvariableindex>"), "variableindex");
        S.Tell($"<addtovaluesgroupbyname>Tank.Volume</addtovaluesgroupbyname><addtovaluesgroupbyindex>{Index}</addtovaluesgroupbyindex>");
        Assert.Equal("<val>10</val>\n<val>2</val>", Solver.Element(S.Ask("<requestvaluesgroup/>"), "valuesgroup").Replace("\r", ""));
        string Roster = S.Ask("<requestvarroster/>");
        var Frame = System.Text.RegularExpressions.Regex.Matches(S.Ask("<requestvaluesframe/>"), "<val>(.*?)</val>");
        // The frame holds one value for each variable in the roster.
        Assert.Equal(Solver.Count(Roster, "<var>"), Frame.Count);
        // The controller sends the frame back with one value changed: the solver takes it in order.
        var Back = new System.Text.StringBuilder("<sending_current_values>");
        // Swapping every 10 for 12 changes only Tank.Volume as long as it is the only variable at
        // 10 after the restart.
        foreach (System.Text.RegularExpressions.Match V in Frame)
            Back.Append("<val>" + (V.Groups[1].Value == "10" ? "12" : V.Groups[1].Value) + "</val>");
        S.Tell(Back + "</sending_current_values>");
        Assert.Equal(12.0, S.Value("Tank.Volume"));
        // Sent values follow the chosen kind, and stop when asked.
        string Sent = S.Ask("<sendvalues/><usevaluesgroup/><gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        // Sending is still on from the earlier sendvalues; a run of 2 in steps of 1 gives two
        // groups and no frames.
        Assert.Equal(2, Solver.Count(Sent, "<valuesgroup>"));
        Assert.Equal(0, Solver.Count(Sent, "<valuesframe>"));
        // Only the kind of values changes here, so the two frames show sending is still on.
        Sent = S.Ask("<usevaluesframe/><gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        Assert.Equal(2, Solver.Count(Sent, "<valuesframe>"));
        Sent = S.Ask("<dontsendvalues/><gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        Assert.DoesNotContain("<val>", Sent);
    }

    [Fact]
    public void RostersRepeatEveryNameWhenAskedTwice()
    {
        using var S = Solver.Example();
        // Each roster is asked for twice and must come back the same both times.
        foreach (string Request in new[] { "requestvarroster", "requestintegralroster", "requestimplicitroster", "requestcurveroster", "requestparmroster" })
        {
            string First = S.Ask($"<{Request}/>");
            Assert.Equal(First, S.Ask($"<{Request}/>"));
        }
        // Each name appears once in its roster, Tank.Inflow as a parameter and Tank.Drain as a
        // curve.
        Assert.Equal(1, Solver.Count(S.Ask("<requestparmroster/>"), "<parm>Tank.Inflow</parm>"));
        Assert.Equal(1, Solver.Count(S.Ask("<requestcurveroster/>"), "<curve>Tank.Drain</curve>"));
    }

    [Fact]
    public void IntegralsAndCurvesAreDescribed()
    {
        using var S = Solver.Example();
        // Tank.Volume is the only integral, so index 0 in the next request refers to it.
        Assert.Equal("<integral>Tank.Volume</integral>", Solver.Element(S.Ask("<requestintegralroster/>"), "integralroster"));
        Assert.Contains("Derivative : Tank.Change", S.Ask("<requestintegraldata>0</requestintegraldata>"));
        Assert.Contains("Type : Euler Integral", S.Ask("<requestintegraldatabyname>Tank.Volume</requestintegraldatabyname>"));
        Assert.Contains("Tank.Drain", S.Ask("<requestcurves/>"));
        Assert.Contains("<curvedata>", S.Ask("<requestcurvedatabyname>Tank.Drain</requestcurvedatabyname>"));
    }

    [Fact]
    public void AMessageThatDoesNotParseIsReportedAndServingGoesOn()
    {
        using var S = Solver.Example();
        // The title request and an unknown one share a message; the answer is a report on parsing
        // that message, with number 2220.
        string Report = S.Ask("<requesttitle/><nosuchrequest/>");
        Assert.Equal("Parsing Message", Solver.Element(Report, "activity"));
        Assert.Equal("2220", Solver.Element(Report, "errorno"));
        // A later title request is still answered, so the program goes on serving.
        Assert.Equal("Tank", Solver.Element(S.Ask("<requesttitle/>"), "title"));
    }

    [Fact]
    public void SetPipeIdMovesThePipeAndSetPipeIntervalIsAccepted()
    {
        using var S = Solver.Example();
        // The interval and the new id go through the old pipe in one message; the test then
        // changes its own Id so In and Out name the new files, and the title answer shows the
        // program moved.
        S.Tell("<setpipeinterval>50</setpipeinterval><setpipeid>" + S.Id + "b</setpipeid>");
        S.Id += "b";
        Assert.Equal("Tank", Solver.Element(S.Ask("<requesttitle/>"), "title"));
    }

    [Fact]
    public void WindowlessExitsAfterTheIdleTimeout()
    {
        // No request is sent, so the two-second idle timeout must end the program within 8
        // seconds.
        var S = new Solver(File.ReadAllText(Solver.FindUp("examples/tank.xml")), IdleSeconds: "2");
        Assert.True(S.Program.WaitForExit(8000));
        S.Dispose();
        // A timeout that is not a number leaves the default one.
        using var Default = new Solver(File.ReadAllText(Solver.FindUp("examples/tank.xml")), IdleSeconds: "soon");
        Thread.Sleep(500);
        Assert.Equal("Tank", Solver.Element(Default.Ask("<requesttitle/>"), "title"));
    }

    [Fact]
    public void ASolveRunsPastTheIdleTimeoutThenTheProgramExits()
    {
        // The four-second run outlasts the two-second timeout, yet the program is still there to
        // stop the solve; once idle again it exits within 10 seconds.
        using var S = new Solver(File.ReadAllText(Solver.FindUp("examples/tank.xml")), IdleSeconds: "2");
        S.Ask("<restart/>");
        S.Tell("<gofor><solutionint>1000000000</solutionint><displayint>100000000</displayint></gofor>");
        Thread.Sleep(4000);
        Assert.Contains("<solutionstopped/>", S.Ask("<stopsolution/>", "<solutionstopped/>"));
        Assert.True(S.Program.WaitForExit(10000));
    }

    [Fact]
    public void AMalformedCommandLineGivesAParserReport()
    {
        // The pipe id is read before the misplaced model element stops the parse.
        using var S = new Solver("", Arg1: "<root><pipeid>PIPEID</pipeid><model>MODEL</model></root>");
        // Here the pipe id comes before the model element, the reverse of the default order; the
        // report arrives as the first answer, with no parse outcome since no model is read.
        Assert.Equal("Parsing Command Line", Solver.Element(S.First, "activity"));
        Assert.Equal("2230", Solver.Element(S.First, "errorno"));
        Assert.DoesNotContain("parseoutcome", S.First);
    }
}
