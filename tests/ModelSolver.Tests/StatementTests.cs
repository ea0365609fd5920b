/*
 * Runs block statements, the kinds of integrals and an implicit equation, reading results back by
 * name. One test clicks an action button for each block and checks the variable it sets and the
 * messages Talk sends. The Stopping model shows how a stop and a math error in the derivatives
 * block come back when a parameter changes. The last test runs the integrals from X = 0 to 2,
 * compares each with its closed form, then checks the rosters and data that describe them.
 */
using Xunit;

// The model's math at run time: the statements of a block, the integrals, an implicit equation.
public class StatementTests
{
    [Fact]
    public void BlockStatementsRun()
    {
        // With empty math no block runs on its own, so each one runs only when its button is
        // clicked.
        using var S = new Solver(Solver.Model("""
            <variables>
              <parm> <name> P </name> <val> 2 </val> </parm>
              <var> <name> R1 </name> </var> <var> <name> R2 </name> </var> <var> <name> R3 </name> </var>
              <var> <name> R4 </name> </var> <var> <name> R5 </name> </var>
            </variables>
            <definitions>
              <block> <name> Cond </name>
                <conditional> <name> R1 </name> <test> P GT 1 </test> <true> 10 </true> <false> 20 </false> </conditional>
              </block>
              <block> <name> IfAndIf </name>
                <if> <test> P GT 5 </test>
                  <true> <def> <name> R2 </name> <val> 1 </val> </def> </true>
                  <false> <andif> <test> P EQ 2 </test> <true> <def> <name> R2 </name> <val> 2 </val> </def> </true> </andif> </false>
                </if>
              </block>
              <block> <name> Copy </name> <copy> <from> P </from> <to> R3 </to> </copy> </block>
              <block> <name> Sub </name> <def> <name> R4 </name> <val> 4 </val> </def> </block>
              <block> <name> Call </name> <call> Sub </call> </block>
              <block> <name> Exit </name>
                <def> <name> R5 </name> <val> 1 </val> </def> <exitblock/> <def> <name> R5 </name> <val> 2 </val> </def>
              </block>
              <block> <name> Talk </name> <message> Hello </message> <page> Page one </page> <beep/> </block>
            </definitions>
            """, ""));
        // Talk is left out here and clicked later on its own, since its answer is examined.
        foreach (string Block in new[] { "Cond", "IfAndIf", "Copy", "Call", "Exit" })
            Assert.Contains("<actionbuttondone/>", S.Ask($"<clickactionbutton>M.{Block}</clickactionbutton>"));
        // P is 2, so R1 takes the true value 10, and the andif under the false branch sets R2 to
        // 2; Copy gives R3 P's 2, Call runs Sub for R4's 4, and the exitblock keeps R5 at 1.
        Assert.Equal(10.0, S.Value("M.R1"));
        Assert.Equal(2.0, S.Value("M.R2"));
        Assert.Equal(2.0, S.Value("M.R3"));
        Assert.Equal(4.0, S.Value("M.R4"));
        Assert.Equal(1.0, S.Value("M.R5"));
        // One answer holds the message, the beep and the page with its own message inside.
        string Said = S.Ask("<clickactionbutton>M.Talk</clickactionbutton>");
        Assert.Contains("<message>Hello</message>", Said);
        Assert.Contains("<beep/>", Said);
        Assert.Contains("<page><message>Page one</message>", Said);
    }

    // The derivatives block stops when P is 1 and fails when P is 2.
    static readonly string Stopping = Solver.Model("""
        <variables> <parm> <name> P </name> <val> 0 </val> </parm> <var> <name> R </name> </var> </variables>
        <definitions> <block> <name> Main </name>
          <page> Paged </page>
          <if> <test> P EQ 1 </test> <true> <stop/> </true> </if>
          <def> <name> R </name> <val> 1 / ( P - 2 ) </val> </def>
        </block> </definitions>
        """);

    [Fact]
    public void AStopEndsOnlyTheRunItFiresIn()
    {
        using var S = new Solver(Stopping);
        S.Ask("<restart/>");
        // With P at 1 the stop fires, so the change answers parameterchangefailed, yet no run
        // report comes.
        Assert.DoesNotContain("<runreport>", S.Ask("<setvalue><var>M.P</var><val>1</val></setvalue>", "<parameterchangefailed/>"));
        // With P at 2 the block runs past the if, and 1 / ( P - 2 ) gives a run report with the
        // math error's number, so the earlier stop did not carry over.
        string Report = S.Ask("<setvalue><var>M.P</var><val>2</val></setvalue>", "</runreport>");
        Assert.Equal("22850", Solver.Element(Report, "errorno"));
    }

    [Fact]
    public void PagesComeBackAfterAStoppedSettling()
    {
        using var S = new Solver(Stopping);
        S.Ask("<restart/>");
        S.Ask("<setvalue><var>M.P</var><val>1</val></setvalue>", "<parameterchangefailed/>");
        // P is still 1, so the stop ends the settling early.
        S.Ask("<requestsettling>5</requestsettling>", "<settlestopped/>");
        // Once P is 0 again the change succeeds, and its answer carries the block's page once
        // more.
        Assert.Contains("<page><message>Paged</message>", S.Ask("<setvalue><var>M.P</var><val>0</val></setvalue>", "<parameterchangedone/>"));
    }

    [Fact]
    public void IntegralsLagAndImplicitEquationSolve()
    {
        // D1 and D2 are 1, so Y1 and Y2 rise at rate 1; Y3 starts at 10, and the delays and lags
        // move toward inputs of 5 and 7; K6 is Infinite; the implicit equation seeks Root with
        // Root = 2 / Root, starting from 1.
        using var S = new Solver(Solver.Model("""
            <equations>
              <diffeq> <name> E1 </name> <integralname> Y1 </integralname> <initialval> 0 </initialval> <dervname> D1 </dervname> </diffeq>
              <stablediffeq> <name> E2 </name> <integralname> Y2 </integralname> <initialval> 0 </initialval> <dervname> D2 </dervname>
                <dxmaxname> Big </dxmaxname> </stablediffeq>
              <backwardeuler> <name> E3 </name> <integralname> Y3 </integralname> <initialval> 10 </initialval>
                <f1name> F1 </f1name> <f2name> F2 </f2name> </backwardeuler>
              <delay> <name> E4 </name> <outputname> Y4 </outputname> <initialval> 0 </initialval>
                <inputname> In </inputname> <rateconstname> K </rateconstname> </delay>
              <stabledelay> <name> E5 </name> <outputname> Y5 </outputname> <initialval> 0 </initialval>
                <inputname> In5 </inputname> <rateconstname> K5 </rateconstname> <dxmaxname> Big5 </dxmaxname> </stabledelay>
              <lag> <name> E6 </name> <outputname> Y6 </outputname> <initialval> 0 </initialval>
                <inputname> In6 </inputname> <rateconstname> K6 </rateconstname> </lag>
              <lag> <name> E8 </name> <outputname> Y8 </outputname> <initialval> 0 </initialval>
                <inputname> In8 </inputname> <rateconstname> K8 </rateconstname> </lag>
              <impliciteq> <name> E7 </name> <startname> Root </startname> <initialval> 1 </initialval>
                <endname> Guess </endname> <errorlim> 0.000001 </errorlim> </impliciteq>
            </equations>
            <definitions> <block> <name> Main </name>
              <def> <name> D1 </name> <val> 1 </val> </def> <def> <name> D2 </name> <val> 1 </val> </def>
              <def> <name> Big </name> <val> 100 </val> </def> <def> <name> Big5 </name> <val> 100 </val> </def>
              <def> <name> F1 </name> <val> 0 </val> </def> <def> <name> F2 </name> <val> 1 </val> </def>
              <def> <name> In </name> <val> 5 </val> </def> <def> <name> K </name> <val> 1 </val> </def>
              <def> <name> In5 </name> <val> 5 </val> </def> <def> <name> K5 </name> <val> 1 </val> </def>
              <def> <name> In6 </name> <val> 7 </val> </def> <def> <name> K6 </name> <val> Infinite </val> </def>
              <def> <name> In8 </name> <val> 7 </val> </def> <def> <name> K8 </name> <val> 1 </val> </def>
              <calclag> Y6 </calclag> <calclag> Y8 </calclag>
              <implicitmath> <name> Root </name> <def> <name> Guess </name> <val> 2 / Root </val> </def> </implicitmath>
            </block> </definitions>
            """));
        S.Ask("<restart/>");
        // Root = 2 / Root gives Root squared = 2, so Root is 1.41421 to 4 places, found already by
        // the restart.
        Assert.Equal(1.41421, S.Value("M.Root"), 4);
        S.Ask("<gofor><solutionint>2</solutionint><displayint>1</displayint></gofor>", "<solutiondone/>");
        Assert.Equal(2.0, S.Value("M.Y1"), 9);
        Assert.Equal(2.0, S.Value("M.Y2"), 9);
        Assert.InRange(S.Value("M.Y3"), 1.3, 1.4);                         // 10 exp(-2) = 1.35
        // Each delay goes from 0 toward its input of 5 at rate 1, so at X = 2 it reads 5 (1 -
        // exp(-2)), about 4.32.
        Assert.Equal(5 * (1 - System.Math.Exp(-2)), S.Value("M.Y4"), 6);
        Assert.Equal(5 * (1 - System.Math.Exp(-2)), S.Value("M.Y5"), 6);
        // With an infinite rate constant the lag's output equals its input at once.
        Assert.Equal(7.0, S.Value("M.Y6"));
        Assert.Equal(7 * (1 - System.Math.Exp(-2)), S.Value("M.Y8"), 6);
        // The variable data of an integral holds its extra lines, as its integral data does.
        Assert.Contains("Rate Constant : M.K8", S.Ask("<requestvardatabyname>M.Y8</requestvardatabyname>"));
        // Seven integrals: two differential equations, the backward Euler, two delays and two
        // lags; the implicit equation has its own roster.
        Assert.Equal(7, Solver.Count(S.Ask("<requestintegralroster/>"), "<integral>"));
        Assert.Equal("<implicit>M.Root</implicit>", Solver.Element(S.Ask("<requestimplicitroster/>"), "implicitroster"));
        // Index 0 is Root, the only implicit equation, whose end variable is Guess.
        Assert.Contains("End : M.Guess", S.Ask("<requestimplicitdata>0</requestimplicitdata>"));
        Assert.Contains("Name : M.Root", S.Ask("<requestimplicitdatabyname>M.Root</requestimplicitdatabyname>"));
    }
}
