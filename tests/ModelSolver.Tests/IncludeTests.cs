/*
 * Checks that path, include, create, if and ifnot pull part files into a model, and that their
 * errors come back in the first answer, Solver.First, as parser reports.
 */
using System.IO;
using Xunit;

// The processing instructions of a model: path, include, create, if and ifnot.
public class IncludeTests
{
    [Fact]
    public void IncludedFilesJoinTheModel()
    {
        // The process id in the folder name keeps runs in different processes apart; the path
        // instruction gives only this folder, so bare names like a.xml are looked up in it.
        string Parts = "parts" + System.Diagnostics.Process.GetCurrentProcess().Id;
        Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Parts));
        foreach (var (File, Name) in new[] { ("a.xml", "A"), ("b.xml", "B"), ("c.xml", "C") })
            System.IO.File.WriteAllText(Path.Combine(Path.GetTempPath(), Parts, File), $"<var> <name> {Name} </name> <val> 1 </val> </var>");
        // Extra is created before its if, so b.xml is read, and Missing never is, so c.xml is
        // read; both nosuchfile.xml lines must be skipped for the parse to end done.
        using var S = new Solver(Solver.Model($"""
            <variables>
            <?path {Parts} ?>
            <?include a.xml ?>
            <?create Extra ?>
            <?if Extra b.xml ?>
            <?ifnot Missing c.xml ?>
            <?if Missing nosuchfile.xml ?>
            <?ifnot Extra nosuchfile.xml ?>
            </variables>
            """, ""));
        Assert.Contains("<parseoutcome><done/></parseoutcome>", S.First);
        // Each part sets its variable to 1, so 3 means every part was read once.
        Assert.Equal(3.0, S.Value("M.A") + S.Value("M.B") + S.Value("M.C"));
        Directory.Delete(Path.Combine(Path.GetTempPath(), Parts), true);
    }

    [Fact]
    public void AReportAfterAnIncludeNamesTheFileOfTheElement()
    {
        string Part = Path.Combine(Path.GetTempPath(), "part" + System.Diagnostics.Process.GetCurrentProcess().Id + ".xml");
        File.WriteAllText(Part, "<var> <name> A </name> </var>");
        // The unknown element makes the parse fail after the include; the report's filename must
        // start with model, the main model file, not the part.
        using var S = new Solver(Solver.Model($"<variables> <?include {Part} ?> <nosuchelement/> </variables>", ""));
        Assert.StartsWith("model", Solver.Element(S.First, "filename"));
        File.Delete(Part);
    }

    [Theory]
    [InlineData("<?create Flag ?> <?create Flag ?>", "9130")]
    [InlineData("<?include nosuchfile.xml ?>", "2020")]
    public void ProcessingInstructionErrorsAreParserReports(string Instructions, string ErrorNo)
    {
        // The instructions sit ahead of the model's root element; a repeated create and an include
        // of a missing file each end the parse with their own number.
        using var S = new Solver(Instructions + "\n" + Solver.Model("", ""));
        Assert.Contains("<parseoutcome><failed/></parseoutcome>", S.First);
        Assert.Equal(ErrorNo, Solver.Element(S.First, "errorno"));
    }
}
