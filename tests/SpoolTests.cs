/*
 * Runs the built program under mono on a new temporary folder and checks the FEA.log lines written
 * for each signed document; a separate test checks argument parsing directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SmartSignSpool;
using Xunit;

public class SpoolTests {
    // Starts the built program as a user does, on a new spool folder, and returns FEA.log's
    // lines sorted, with the folder taken out of the paths.
    static string[] Run(Action<string> fill, string args) {
        var spool = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(spool);
        fill(spool);
        var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartSignSpool.exe");
        // The percorso argument is quoted so that a temporary path with spaces stays whole, and
        // the test's own arguments are appended as they are.
        var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"percorso=" + spool + "\" " + args) { UseShellExecute = false });
        // A run that waits for user input fails here after 60 seconds.
        Assert.True(p.WaitForExit(60000), "the program did not exit by itself");
        var log = Path.Combine(spool, "FEA.log");
        // Removing the folder and its separator leaves bare file names, sorting keeps the result
        // independent of signing order, and a missing log gives an empty array.
        var lines = File.Exists(log) ? File.ReadAllLines(log).Select(x => x.Replace(spool + Path.DirectorySeparatorChar, "")).OrderBy(x => x).ToArray() : new string[0];
        Directory.Delete(spool, true);
        return lines;
    }

    [Fact]
    public void SkipWaitSignsEachPdfWithItsTemplateAndTheFlags() {
        var lines = Run(spool => {
            File.WriteAllText(Path.Combine(spool, "a.pdf"), "%PDF");
            File.WriteAllText(Path.Combine(spool, "b.PDF"), "%PDF");
            File.WriteAllText(Path.Combine(spool, "b.PDF.template"), " proprio\r\n");
            File.WriteAllText(Path.Combine(spool, "note.txt"), "no");
        }, "template=comune avviafirma=SI conferma=NO skipmessaggi=SI skipwait=si");
        // a.pdf has no template file, so it gets "comune". b.PDF uses its own file, trimmed to
        // "proprio", and its upper-case extension is still counted. note.txt is ignored.
        Assert.Equal(new[] { "a.pdf\tcomune\tSI\tNO\tSI", "b.PDF\tproprio\tSI\tNO\tSI" }, lines);
    }

    [Fact]
    public void WindowSignsEveryPdfAndExits() {
        var lines = Run(spool => {
            for (int i = 1; i <= 3; i++)
                File.WriteAllText(Path.Combine(spool, i + ".pdf"), "%PDF");
        }, "");
        // Without skipwait, all three files must be signed before the program exits.
        Assert.Equal(3, lines.Length);
    }

    [Fact]
    public void CommandLineReadsNamesInAnyCaseSplitsAtFirstEqualsAndMissingIsEmpty() {
        // "Template=a=b" splits at its first '=', which gives "a=b", and "skipwait=" gives an
        // empty value.
        var cl = new CommandLine(new[] { "PERCORSO=c:\\spool", "Template=a=b", "skipwait=" });
        Assert.Equal("c:\\spool", cl.Percorso);
        Assert.Equal("a=b", cl.Template);
        Assert.Equal("", cl.SkipWait);
        Assert.Equal("", cl.Conferma);
    }
}
