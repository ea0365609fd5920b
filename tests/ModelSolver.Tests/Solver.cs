/*
 * Starts the solver program under mono for one model and talks to it through two files in the test
 * output folder, solverin plus Id for requests and solverout plus Id for answers. The constructor
 * writes the model to a temp file, starts the program and keeps its first answer; Tell writes a
 * request, Ask also gathers answers, and Element and Count read them. Dispose ends the program and
 * deletes all three files. Parallel test runs are turned off for the assembly, so programs from
 * different tests do not run at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the Model Solver as its controller does: the program runs windowless
// on a model, and requests and answers pass through its file pipe.
sealed class Solver : IDisposable
{
    /// <summary>
    /// Together with the process id, the counter gives every instance its own pipe and model names.
    /// </summary>
    static int Started;
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    public readonly Process Program;
    /// <summary>
    /// The field is public and writable so a test can follow the program when setpipeid moves it;
    /// In and Out are worked out from it on each use.
    /// </summary>
    public string Id;
    public readonly string First;   // the parse outcome, or a parser report
    readonly string ModelPath;

    public Solver(string ModelText, string IdleSeconds = "60", string Arg1 = null)
    {
        Id = "t" + Process.GetCurrentProcess().Id + "x" + (++Started);
        ModelPath = Path.Combine(Path.GetTempPath(), "model" + Id + ".xml");
        File.WriteAllText(ModelPath, ModelText);
        // By default the model comes before the pipe id; MODEL and PIPEID are replaced in a test's
        // own Arg1 as well, so a custom command line can use the same markers.
        Arg1 = (Arg1 ?? "<root><model>MODEL</model><pipeid>PIPEID</pipeid></root>").Replace("MODEL", ModelPath).Replace("PIPEID", Id);
        // The command line XML is quoted as a single argument; unused, true and the idle seconds
        // follow it as given.
        var Info = new ProcessStartInfo("mono", $"\"{Path.Combine(Dir, "Model Solver.exe")}\" \"{Arg1}\" unused true {IdleSeconds}")
        {
            UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Dir
        };
        Program = Process.Start(Info);
        // Reading standard output keeps the program from blocking when the output buffer fills;
        // the lines themselves are never looked at.
        Program.BeginOutputReadLine();
        // The constructor blocks until the first answer arrives, for at most 30 seconds.
        First = Answer();
    }

    public static Solver Example() => new Solver(File.ReadAllText(FindUp("examples/tank.xml")));

    public static string FindUp(string Relative)
    {
        // Starting from the output folder, each parent is tried in turn; the name of the root's
        // parent is null, which ends the loop.
        for (string D = Dir; D != null; D = Path.GetDirectoryName(D))
            if (File.Exists(Path.Combine(D, Relative))) return Path.Combine(D, Relative);
        throw new FileNotFoundException(Relative);
    }

    string In => Path.Combine(Dir, "solverin" + Id);
    string Out => Path.Combine(Dir, "solverout" + Id);

    // Sends a request without waiting: the solver takes the file away when it reads it.
    public void Tell(string Message)
    {
        // Writing under a temporary name and then moving it makes the request file appear whole.
        File.WriteAllText(In + ".tmp", "<solverin> " + Message + " </solverin>");
        File.Move(In + ".tmp", In);
        // Tell returns only once the request file is gone, so the next request cannot overwrite
        // one still unread.
        Wait(() => !File.Exists(In), "the solver to read " + Message);
    }

    // Sends a request and gathers answers until one holds Until (by default the first answer).
    public string Ask(string Message, string Until = null)
    {
        Tell(Message);
        // At least one answer is always taken; with no Until, exactly one is returned.
        var All = new StringBuilder(Answer());
        while (Until != null && !All.ToString().Contains(Until)) All.Append(Answer());
        return All.ToString();
    }

    public string Answer()
    {
        string Text = null;
        // A read that fails while the file is being written gives an empty string, so the loop
        // tries again until the closing tag shows the answer is whole.
        Wait(() => File.Exists(Out) && (Text = Read(Out)).Contains("</solverout>"), "an answer");
        // Deleting the answer frees the name for the next one.
        File.Delete(Out);
        return Text;
    }

    static string Read(string Path)
    {
        try { return File.ReadAllText(Path); } catch (IOException) { return ""; }
    }

    void Wait(Func<bool> Done, string What)
    {
        var Clock = Stopwatch.StartNew();
        while (!Done())
        {
            // A program that has already exited fails the wait at once instead of after the
            // 30-second limit.
            Assert.False(Program.HasExited, "The solver exited while waiting for " + What);
            Assert.True(Clock.Elapsed.TotalSeconds < 30, "Timed out waiting for " + What);
            Thread.Sleep(20);
        }
    }

    public double Value(string Name) => double.Parse(Element(Ask($"<requestvaluebyname>{Name}</requestvaluebyname>"), "value"));

    public static string Element(string Text, string Name)
    {
        // Only the first element of that name is taken, the lazy match stopping at its first
        // closing tag, and Singleline lets its text span lines.
        Match M = Regex.Match(Text, "<" + Name + ">(.*?)</" + Name + ">", RegexOptions.Singleline);
        Assert.True(M.Success, "No <" + Name + "> in: " + Text);
        return M.Groups[1].Value.Trim();
    }

    /// <summary>
    /// The part is escaped, so it is counted as literal text rather than as a pattern.
    /// </summary>
    public static int Count(string Text, string Part) => Regex.Matches(Text, Regex.Escape(Part)).Count;

    public void Dispose()
    {
        // Killing only a program still running, then waiting, lets the files be deleted;
        // File.Delete does not throw when a file is already gone.
        if (!Program.HasExited) Program.Kill();
        Program.WaitForExit();
        File.Delete(In);
        File.Delete(Out);
        File.Delete(ModelPath);
    }

    // A model of one structure M, with the dervs block M.Main unless Math says otherwise.
    public static string Model(string Structure, string Math = "<dervs> M.Main </dervs>", string Control = "", string Display = "")
        => $"<model><title><basic> Test </basic></title><structure><name> M </name>{Structure}</structure>{Control}{Display}<math>{Math}</math></model>";
}
