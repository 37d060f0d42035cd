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
    /// Runs an action that may show message boxes; each is answered (closed) and its text returned.
    /// </summary>
    public static System.Collections.Generic.List<string> MessagesDuring(System.Action action)
    {
        System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (!form.GetType().Name.Contains("MessageBox"))
                        continue;
                    foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                    {
                        string text = field.FieldType == typeof(string) ? (string)field.GetValue(form) : null;
                        if (!string.IsNullOrEmpty(text) && text != form.Text)
                        {
                            texts.Add(text);
                            break;
                        }
                    }
                    form.Close();
                }
            };
            timer.Start();
            action();
        }
        return texts;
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
