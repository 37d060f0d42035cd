using System.IO;
using System.Windows.Forms;

// The programs' windows share one UI thread model; their tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The programs read their language files from lang/ beside their executable (Application.StartupPath).
/// Under `dotnet test` the executable is the test host, so the shipped language files are put beside it first.
/// </summary>
internal static class TestHost
{
    private static bool shipped;

    public static void ShipLanguageFiles()
    {
        if (shipped)
            return;
        string source = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "lang");
        string target = Path.Combine(Application.StartupPath, "lang");
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(source))
            File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
        shipped = true;
    }

    /// <summary>
    /// Lets the UI thread handle its messages until the condition holds (at most ten seconds).
    /// </summary>
    public static bool PumpUntil(System.Func<bool> condition)
    {
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        while (!condition() && clock.ElapsedMilliseconds < 10000)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        return condition();
    }
}
