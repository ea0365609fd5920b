/*
 * Runs the windowed program inside the test process and checks the main window, its dialogs, its
 * INI file, its message archives and a second parse of a model. Every UI body runs through
 * OnUiThread on an STA thread of its own. Start fills the CommandLine fields before it builds
 * MainWindow, and then points the pipe files into the temp folder. CloseWhenShown polls with a
 * WinForms timer for a form to open, collects its texts and closes it. Ask writes a message to the
 * pipe's in file, calls IPC_InBox.Receive and then IPC_OutBox.Send, and reads and deletes the out
 * file, so no second process is needed. The CommandLine fields, the pipe paths and LastShown are
 * static and shared by all the tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ModelSolver;
using Xunit;
using File = System.IO.File;

// The program in this process: the main window, its dialogs and its INI, and a model parsed again.
public class WindowTests
{
    // Runs Body on a thread of its own, as the program's UI thread.
    static void OnUiThread(Action Body)
    {
        // An exception on the new thread would not fail the test by itself, so it is caught here
        // and thrown again after Join, wrapped with the original as its inner exception.
        Exception Failure = null;
        var T = new Thread(() => { try { Body(); } catch (Exception E) { Failure = E; } });
        // WinForms windows and dialogs need a single-threaded apartment.
        T.SetApartmentState(ApartmentState.STA);
        T.Start();
        T.Join();
        if (Failure != null) throw new Exception("On the UI thread", Failure);
    }

    // Starts the windowed program on a model; its pipe is moved to a folder of the test's.
    static MainWindow Start(string ModelPath)
    {
        // Arg1 is an XML root with the model's path and the pipe id "w".
        CommandLine.HasArg1 = true;
        CommandLine.arg3 = "false";
        CommandLine.Arg1 = "<root><model>" + ModelPath + "</model><pipeid>w</pipeid></root>";
        var W = new MainWindow();
        // The pipe paths are set after the window is built, so every later Ask uses these files.
        IPC_Pipe.In = Path.Combine(Path.GetTempPath(), "solverin_w");
        IPC_Pipe.Out = Path.Combine(Path.GetTempPath(), "solverout_w");
        return W;
    }

    /// <summary>
    /// Kept so a test can check, after CloseWhenShown returns, that the form it closed was
    /// disposed.
    /// </summary>
    static Form LastShown;

    // Closes the first open form of type F once it shows, and gives the texts of its controls.
    static string[] CloseWhenShown<F>(Action Show) where F : Form
    {
        string[] Texts = null;
        // A WinForms timer only ticks while a message loop runs, which here is during Show. If no
        // form of type F opens in that time, Texts stays null.
        var Watch = new System.Windows.Forms.Timer { Interval = 100 };
        Watch.Tick += (o, e) =>
        {
            Form Shown = Application.OpenForms.OfType<F>().FirstOrDefault();
            if (Shown == null) return;
            Watch.Stop();
            LastShown = Shown;
            // A message box draws its text: it is read from the form's own fields.
            var Fields = Shown.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The texts are those of every nested control, then the form's caption, then each
            // private instance field's value when it is a string; any other field gives null.
            Texts = Controls(Shown).Select(C => C.Text).Append(Shown.Text).Concat(Fields.Select(F => F.GetValue(Shown) as string)).ToArray();
            Shown.Close();
        };
        Watch.Start();
        Show();
        return Texts;
    }

    /// <summary>
    /// Flattens the control tree depth-first, putting each parent before its children.
    /// </summary>
    static Control[] Controls(Control Parent) =>
        Parent.Controls.Cast<Control>().SelectMany(C => new[] { C }.Concat(Controls(C))).ToArray();

    [Fact]
    public void TheWindowedStartShowsTheModelAndKeepsItsPlaceInTheINI()
    {
        string Ini = Path.ChangeExtension(Application.ExecutablePath, ".INI");
        // The INI beside the executable is a copy of the shipped one with windowtop changed from
        // 50 to 77, so a top of 77 shows the window read it.
        File.WriteAllText(Ini, File.ReadAllText(Path.Combine(Solver.Dir, "Model Solver.INI")).Replace("<windowtop> 50 <", "<windowtop> 77 <"));
        try
        {
            OnUiThread(() =>
            {
                MainWindow W = Start(Solver.FindUp("examples/tank.xml"));
                // Handles pending window messages before the title, status and menu are checked.
                Application.DoEvents();
                Assert.Equal("Model Solver - Tank", W.Text);
                Assert.Equal("Parsing ... Done.", StatusBarManager.Panel.Text);
                Assert.Equal(new[] { "File", "Advanced", "Help" }, W.Menu.MenuItems.Cast<MenuItem>().Select(M => M.Text));
                Assert.True(W.Visible);
                Assert.Equal(77, W.Top);
                // Closing the window must write its position back: the top stays 77 and the moved
                // left of 33 must appear in the file.
                W.Left = 33;
                W.Close();
            });
            string Saved = File.ReadAllText(Ini);
            Assert.Contains("<windowtop> 77 </windowtop>", Saved);
            Assert.Contains("<windowleft> 33 </windowleft>", Saved);
        }
        finally { File.Delete(Ini); }
    }

    [Fact]
    public void AboutAndAdvancedShowTheirContent()
    {
        OnUiThread(() =>
        {
            new IPC_Timer();
            var About = new AboutDialogBox();
            Assert.NotNull(Controls(About).OfType<PictureBox>().Single().Image);
            Assert.Contains("Version : 1.0.16", Controls(About).Select(C => C.Text));

            IPC_Pipe.In = Path.Combine(Path.GetTempPath(), "solverin_a");
            IPC_Pipe.Out = Path.Combine(Path.GetTempPath(), "solverout_a");
            // Both archives are emptied so that after two asks the out archive holds exactly 2
            // messages.
            IPC_InBox.ClearArchive();
            IPC_OutBox.ClearArchive();
            Ask("<requesttitle/>");
            Ask("<requesttitle/>");
            Assert.Equal(2, IPC_OutBox.GetArchiveCount());

            var Advanced = new Advanced_Dialog();
            Advanced.Show();
            var Tabs = Controls(Advanced).OfType<TabPage>().ToArray();
            var Tabber = (TabControl)Tabs[0].Parent;
            Assert.Equal(new[] { " Command Line ", " Pipe ", " INI ", " Messages ", " Parsing " }, Tabs.Select(T => T.Text));
            Tabber.SelectedTab = Tabs[1];
            // Apply must set the timer's interval to 500 and show it, and Reset must bring back
            // the INI's PipeInterval.
            Advanced_Pipe.NewInterval.Text = "500";
            Button(Tabs[1], "Apply").PerformClick();
            Assert.Equal(500, IPC_Timer.GetInterval());
            Assert.Equal("Interval (MS) : 500", Advanced_Pipe.Interval.Text);
            Button(Tabs[1], "Reset").PerformClick();
            Assert.Equal(INI_Manager.PipeInterval, IPC_Timer.GetInterval());

            Tabber.SelectedTab = Tabs[3];
            // The Messages tab shows the archived in and out messages from the two asks above.
            Assert.Contains("<requesttitle/>", Controls(Advanced_Msg_InBox.This).OfType<TextBox>().Single().Text);
            Assert.Contains("<title>", Controls(Advanced_Msg_OutBox.This).OfType<TextBox>().Single().Text);
            // Clear must empty both the in archive and its text box.
            Button(Advanced_Msg_InBox.This, "Clear").PerformClick();
            Assert.Equal(0, IPC_InBox.GetArchiveCount());
            Assert.Equal("", Controls(Advanced_Msg_InBox.This).OfType<TextBox>().Single().Text);
            Assert.Contains(Controls(Tabs[4]), C => C.Text.StartsWith("Parsing Time"));
            Advanced.Close();
        });
    }

    static Button Button(Control Parent, string Text) => Controls(Parent).OfType<Button>().Single(B => B.Text == Text);

    [Fact]
    public void AModelThatFailsToParseOpensTheParserReport()
    {
        string Bad = Path.Combine(Path.GetTempPath(), "bad_w.xml");
        File.WriteAllText(Bad, "<model><title><basic> Bad </basic></title><nosuchelement/></model>");
        OnUiThread(() =>
        {
            // The model has an element the parser does not know, so Start opens the parser report
            // with error 2220. The window is then disposed.
            string[] Texts = CloseWhenShown<PParserReport>(() => Start(Bad).Dispose());
            Assert.Contains("Model Solver - Parser Report", Texts);
            Assert.Contains("Error No : 2220", Texts);
            Assert.Contains("Element : nosuchelement/", Texts);
            Assert.Equal("Parsing ... Failed.", StatusBarManager.Panel.Text);
            // The report that CloseWhenShown closed must also be disposed.
            Assert.True(LastShown.IsDisposed);
        });
        File.Delete(Bad);
    }

    [Fact]
    public void AGeneralMessageIsShownToTheUser()
    {
        OnUiThread(() =>
        {
            // With F set to Form, the first open form of any type is taken; here that is the
            // message box the general message opens.
            string[] Texts = CloseWhenShown<Form>(() => Msg_Parser.Call("<solverin> <generalmessage> Hello </generalmessage> </solverin>"));
            Assert.Contains("Model Solver", Texts);
            Assert.Contains("General Message : Hello", Texts);
        });
    }

    static string Ask(string Message)
    {
        File.WriteAllText(IPC_Pipe.In, "<solverin> " + Message + " </solverin>");
        IPC_InBox.Receive();
        IPC_OutBox.Send();
        string Answer = File.ReadAllText(IPC_Pipe.Out);
        // The out file is deleted so the next Ask reads only its own answer.
        File.Delete(IPC_Pipe.Out);
        return Answer;
    }

    [Fact]
    public void AModelParsedAgainKeepsNothingOfTheModelBefore()
    {
        // Both models have the same names: a curve, a lag, an implicit equation, the dervs block.
        string Model(int N) => Solver.Model($"""
            <variables> <parm> <name> N </name> <val> {N} </val> </parm> </variables>
            <equations>
              <diffeq> <name> E1 </name> <integralname> Y1 </integralname> <initialval> 0 </initialval> <dervname> D1 </dervname> </diffeq>
              <lag> <name> E8 </name> <outputname> Y8 </outputname> <initialval> 0 </initialval>
                <inputname> In8 </inputname> <rateconstname> K8 </rateconstname> </lag>
              <impliciteq> <name> E7 </name> <startname> Root </startname> <initialval> 1 </initialval>
                <endname> Guess </endname> <errorlim> 0.000001 </errorlim> </impliciteq>
            </equations>
            <functions> <curve> <name> C </name>
              <point> <x> 0 </x> <y> 0 </y> <slope> {N} </slope> </point> <point> <x> 1 </x> <y> {N} </y> <slope> {N} </slope> </point>
            </curve> </functions>
            <definitions> <block> <name> Main </name>
              <def> <name> D1 </name> <val> C [ 1 ] </val> </def>
              <def> <name> In8 </name> <val> N </val> </def> <def> <name> K8 </name> <val> 1 </val> </def>
              <calclag> Y8 </calclag>
              <implicitmath> <name> Root </name> <def> <name> Guess </name> <val> N / Root </val> </def> </implicitmath>
            </block> </definitions>
            """);
        string ModelPath = Path.Combine(Path.GetTempPath(), "again_r.xml");
        string Answers = "";
        OnUiThread(() =>
        {
            CommandLine.HasArg1 = true;
            // arg3 is "true" here, and each pass starts the program again through StartupManager
            // instead of building a window.
            CommandLine.arg3 = "true";
            CommandLine.Arg1 = "<root><model>" + ModelPath + "</model><pipeid>r</pipeid></root>";
            foreach (int N in new[] { 2, 3 })
            {
                File.WriteAllText(ModelPath, Model(N));
                StartupManager.Start();
                IPC_Pipe.In = Path.Combine(Path.GetTempPath(), "solverin_r");
                IPC_Pipe.Out = Path.Combine(Path.GetTempPath(), "solverout_r");
                // Each solves with a step of its own (a hundredth of the display interval).
                Answers = Ask($"<restart/> <gofor><solutionint>2</solutionint><displayint>{N - 1}</displayint></gofor>");
                // Runs the solution that the gofor request asked for.
                Solution_GoFor.Solve();
                Answers += Ask("<requestvaluebyname>M.Y1</requestvaluebyname> <requestvaluebyname>M.Y8</requestvaluebyname> <requestvaluebyname>M.Root</requestvaluebyname>");
            }
        });
        File.Delete(ModelPath);
        // The values come in the order they were asked for: Y1, Y8 and Root.
        var Values = System.Text.RegularExpressions.Regex.Matches(Answers, "<value>(.*?)</value>").Cast<System.Text.RegularExpressions.Match>().Select(M => double.Parse(M.Groups[1].Value)).ToArray();
        Assert.Contains("<parseoutcome><done/></parseoutcome>", Answers);
        // D1 = C[1], and the curve passes through (1, N), so with N = 3, D1 is 3. Integrated from
        // 0 over 2 units, Y1 gives 6.
        Assert.Equal(6.0, Values[0], 6);
        // The lag has input 3 and rate constant 1 and starts at 0, so after 2 units it reads 3(1 −
        // e^−2).
        Assert.Equal(3 * (1 - Math.Exp(-2)), Values[1], 6);
        // Guess = N / Root settles where Root² = 3, so Root is √3. None of these values would hold
        // for the N = 2 model.
        Assert.Equal(Math.Sqrt(3), Values[2], 4);
    }
}
