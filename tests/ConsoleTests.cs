/*
 * Runs each numbered console program under mono as a separate process, types text into its
 * standard input and checks the lines it prints or its exit code. Run finds a program's build
 * output beneath Root, which FindRoot gets by walking up from the test assembly's folder until it
 * finds the solution file. AssertInOrder searches forward through the output, so expected
 * fragments must appear in the given order. Tests that need files build their own folders under
 * the temp path through TempDir. CheckedOperatorRules calls OverflowDemo directly instead of
 * starting a process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CheckedOperator;
using Xunit;

public class ConsoleTests
{
    /// <summary>
    /// Computed once when the class is first used; UngdungTests also reads it to locate the
    /// SqlServer build.
    /// </summary>
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Backend.slnx")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        return dir;
    }

    // Starts a part's exe with mono as a user would, types input and returns its lines and exit code.
    static string[] Run(string part, string input, out int exitCode, string args = "", string workDir = null)
    {
        // Assumes a Debug build for net48 with the exe named after its project folder, e.g.
        // Root/004_TestInternal/bin/Debug/net48/004_TestInternal.exe.
        string exe = Path.Combine(Root, part, "bin", "Debug", "net48", part + ".exe");
        // Quoting the exe path keeps a Root containing spaces as one argument; args are appended
        // unquoted, so a multi-word args value reaches the program as several arguments.
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = workDir ?? Root
        };
        using (Process p = Process.Start(psi))
        {
            p.StandardInput.Write(input);
            // Closing standard input after writing marks the end of input, so a program that reads
            // more lines than were supplied gets null instead of blocking.
            p.StandardInput.Close();
            // Output is read to the end before waiting, because waiting first could deadlock once
            // the child fills the output pipe.
            string output = p.StandardOutput.ReadToEnd();
            // Fails the test if the process has not exited within 30 seconds after its output
            // closed.
            Assert.True(p.WaitForExit(30000));
            exitCode = p.ExitCode;
            // Splitting on both line endings handles either platform's output; a trailing newline
            // leaves a final empty element.
            return output.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }
    }

    /// <summary>
    /// Overload for programs that are expected to exit with code 0.
    /// </summary>
    static string[] Run(string part, string input = "")
    {
        int exitCode;
        string[] lines = Run(part, input, out exitCode);
        Assert.Equal(0, exitCode);
        return lines;
    }

    static string TempDir()
    {
        // The "N" format gives a fresh 32-hex-digit folder name on each call; the folders are not
        // deleted afterwards.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    static void AssertInOrder(string[] lines, params string[] expected)
    {
        int at = 0;
        foreach (string e in expected)
        {
            while (at < lines.Length && lines[at].Trim() != e && !lines[at].EndsWith(e)) at++;
            Assert.True(at < lines.Length, "missing '" + e + "' in:\n" + string.Join("\n", lines));
            // Stepping past the matched line stops the next fragment from matching the same line.
            at++;
        }
    }

    [Theory]
    [InlineData("003_enumerations", "", "Sat = 7|Sun = 1|TransactionType|Vendor=Vendor")]
    [InlineData("004_TestInternal", "", "35")]
    [InlineData("006_CastOperator", "", "i =10")]
    [InlineData("008_privatevariable", "", "Tax=205|Amount=1845")]
    [InlineData("009_myMethodComment", "", "ij=30")]
    [InlineData("010_publicvariable", "", "Qty=10,Price=10.5|Amount=105")]
    [InlineData("011_staticclass", "", "Tax=0.1|Amount=11000")]
    [InlineData("012_RelationalOperator", "", "False|True|False|False")]
    [InlineData("013_TypeOfOperator", "", "Field is i.|Field is j.|Method is sum.|Method is sub.")]
    [InlineData("014_VariableWithDefaulValue", "", "k=0")]
    [InlineData("015_ConvertDataType", "4\n9\n", "9-4=5")]
    [InlineData("017_ToStringMethod", "3\n8\n", "i-j=-5|i+j=11")]
    [InlineData("021_part", "", "Hello C# 2005")]
    [InlineData("022_ConditionalOperator", "3\n", "kq=7")]
    [InlineData("024_SpecialCharacter", "", "C:\\Program Files\\Projects|C:\\Program Files\\Projects")]
    [InlineData("025_part", "", "Hello C# 2005")]
    [InlineData("026_CheckedOperator", "", "UnChecked output value is: -2")]
    [InlineData("027_GenericsProject", "", "100|1000|Hello Generics Type")]
    [InlineData("028_AliasOperator", "", "Console=30")]
    [InlineData("029_constants", "", "Welcome C# 2005|Company: BLUE HARBOR")]
    [InlineData("030_ConsoleApplication1", "", "Hello C# 2005")]
    [InlineData("031_protectecvariable", "", "Qty=10,Price=10.5|Tax=10.5|Amount=94.5")]
    [InlineData("032_FixedStatement", "", "fixed statement|x=25,y=6")]
    [InlineData("033_DefaultValueOfReference", "", "k=System.Object")]
    [InlineData("034_IncrementAnddecrementOperator", "", "i increment 1=11|j decrement 1=2")]
    [InlineData("035_DoProject", "", "do statement|x=0|x=1|x=2|x=3|x=4|x=5|x=6|x=7|x=8|x=9")]
    public void PartPrintsWhatItComputes(string part, string input, string expected)
    {
        // Each expected string is split on '|' into fragments checked in order, e.g.
        // "i-j=-5|i+j=11" needs the difference line before the sum line.
        AssertInOrder(Run(part, input), expected.Split('|'));
    }

    [Fact]
    public void CustomExceptionListsSubfoldersWithTheirDates()
    {
        string dir = TempDir();
        Directory.CreateDirectory(Path.Combine(dir, "alpha"));
        Directory.CreateDirectory(Path.Combine(dir, "beta"));
        // The expected date uses this process's short date format, since both folders were created
        // moments before the run.
        string date = DateTime.Now.ToShortDateString();
        string[] lines = Run("001_CustomExceptionProject", dir + "\n\n");
        Assert.Contains("alpha " + date, lines);
        Assert.Contains("beta " + date, lines);
        Assert.DoesNotContain("Error!", lines);
    }

    [Fact]
    public void CustomExceptionReportsAMissingFolder()
    {
        // A fresh temp folder joined with a name that is never created gives a path that does not
        // exist.
        string[] lines = Run("001_CustomExceptionProject", Path.Combine(TempDir(), "missing") + "\n\n");
        AssertInOrder(lines, "Error!", "This is Custom Exception");
    }

    [Fact]
    public void ContinueSkipsThePositiveValues()
    {
        string[] lines = Run("002_ContinueStatement");
        // Only lines after the heading "Use continue statement" are compared, with blank lines,
        // including the trailing one left by splitting, dropped.
        string[] after = lines.SkipWhile(l => l != "Use continue statement").Skip(1).Where(l => l != "").ToArray();
        Assert.Equal(new[] { "arrInt[3]=-7", "arrInt[5]=-8", "arrInt[7]=-10" }, after);
    }

    [Fact]
    public void ArgumentIsPrintedUnderTheGreeting()
    {
        int exitCode;
        // "world" is passed as the command-line argument, and standard input gets a single
        // newline.
        string[] lines = Run("005_ConsoleApplication2", "\n", out exitCode, "world");
        AssertInOrder(lines, "Hello C# 2005", "world");
    }

    [Fact]
    public void AliasAndVariablesRunSilently()
    {
        // Every element, including the trailing empty one from splitting, must be empty, so these
        // programs may print nothing but blank lines.
        Assert.All(Run("007_Alias").Concat(Run("019_myVariables")), l => Assert.Equal("", l));
    }

    [Fact]
    public void ConvertCountsAnEmptySecondNumberAsOne()
    {
        // An empty second line makes the second number 1, so the output is 4-1=3.
        AssertInOrder(Run("015_ConvertDataType", "4\n\n"), "4-1=3");
    }

    [Fact]
    public void ToStringCountsEmptyNumbersAsZero()
    {
        AssertInOrder(Run("017_ToStringMethod", "\n\n"), "i-j=0", "i+j=0");
    }

    [Theory]
    [InlineData("016_part")]
    [InlineData("020_part")]
    public void FileListerListsTheFilesOfDriveC(string part)
    {
        // Mono reads @"C:\" as a folder of that name in the working directory.
        string work = TempDir();
        // Where backslash is not a path separator, this name is an ordinary entry inside work,
        // which becomes the program's working directory.
        string drive = Path.Combine(work, "C:\\");
        Directory.CreateDirectory(drive);
        File.WriteAllText(Path.Combine(drive, "one.txt"), "1");
        File.WriteAllText(Path.Combine(drive, "two.txt"), "2");
        int exitCode;
        string[] lines = Run(part, "\n", out exitCode, "", work);
        Assert.Equal(0, exitCode);
        Assert.Contains(lines, l => l.EndsWith("one.txt"));
        Assert.Contains(lines, l => l.EndsWith("two.txt"));
    }

    [Fact]
    public void ExitCodeIsTheNumberTyped()
    {
        int exitCode;
        // Typing 42 must make the process exit with code 42.
        Run("018_ConsoleApplication3", "42\n", out exitCode);
        Assert.Equal(42, exitCode);
    }

    [Fact]
    public void ConditionalGivesTheDistanceFromTenAboveIt()
    {
        // 15 gives 5, while the theory's input 3 gives 7, so the result is the distance from ten
        // on either side.
        AssertInOrder(Run("022_ConditionalOperator", "15\n"), "kq=5");
    }

    [Fact]
    public void ListFilesListsTheSubfoldersOfAPath()
    {
        string dir = TempDir();
        Directory.CreateDirectory(Path.Combine(dir, "first"));
        Directory.CreateDirectory(Path.Combine(dir, "second"));
        string[] lines = Run("023_ListFiles", dir + "\n\n");
        // A line must equal the full subfolder path exactly.
        Assert.Contains(Path.Combine(dir, "first"), lines);
        Assert.Contains(Path.Combine(dir, "second"), lines);
    }

    [Fact]
    public void ListFilesFallsBackToTheProjectsFolderOnAnEmptyPath()
    {
        string work = TempDir();
        // The backslashed name becomes a single folder inside work with a "demo" subfolder,
        // matching the folder the program falls back to when the typed path is empty.
        Directory.CreateDirectory(Path.Combine(work, "C:\\Program Files\\Projects", "demo"));
        int exitCode;
        string[] lines = Run("023_ListFiles", "\n\n", out exitCode, "", work);
        Assert.Equal(0, exitCode);
        Assert.Contains(lines, l => l.EndsWith("demo"));
    }

    [Fact]
    public void CheckedOperatorRules()
    {
        // Calls the library in-process, checking the checked, normal and unchecked return values
        // together.
        OverflowDemo demo = new OverflowDemo();
        Assert.Equal(0, demo.CheckedOverFlow());
        Assert.Equal(65534, demo.Normal());
        Assert.Equal(-2, demo.UnCheckedOverFlow());
    }
}
