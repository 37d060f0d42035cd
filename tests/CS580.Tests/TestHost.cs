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
        return DialogsDuring(null, null, action);
    }

    /// <summary>
    /// Runs an action as a user at the screen would: message boxes are closed (their texts returned), a file dialog
    /// is given the file, the new-project dialog is accepted as it stands, the password dialog is given the password
    /// (or cancelled if there is none), and any other dialog is handed to `other`.
    /// </summary>
    public static System.Collections.Generic.List<string> DialogsDuring(string file, string password, System.Action action, System.Action<Form> other = null)
    {
        const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
        System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (!form.Visible || !answered.Add(form))
                        continue;
                    string type = form.GetType().Name;
                    if (type.Contains("MessageBox"))
                    {
                        foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(hidden))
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
                    else if (type == "DialogForm")
                    {
                        object dialog = form.GetType().GetField("owner", hidden).GetValue(form);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", hidden).GetValue(dialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", hidden).GetValue(dialog)).PerformClick();
                    }
                    else if (type == "NewSettingsDialog")
                        form.DialogResult = DialogResult.OK;
                    else if (type == "PasswordDialog")
                    {
                        if (password != null)
                            ((TextBox)form.GetType().GetField("passwordBox", hidden).GetValue(form)).Text = password;
                        ((Button)form.GetType().GetField(password != null ? "okButton" : "cancelButton", hidden).GetValue(form)).PerformClick();
                    }
                    else if (other != null && form.Modal)
                        form.BeginInvoke(new MethodInvoker(() => other(form)));
                    else
                        answered.Remove(form);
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
