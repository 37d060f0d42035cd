using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program reads lang/*.po beside its executable (Application.StartupPath). Under `dotnet test`
/// the executable is the test host, so the shipped language files are put beside it first.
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
}
