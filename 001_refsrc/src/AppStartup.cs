using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// What the program needs before its window: Windows Forms styles, the session log (everything else logs into it),
/// unhandled exceptions written to the log, and the language (read by LanguageManager's first use). Then the main window.
/// </summary>
internal static class AppStartup
{
    public static void Run()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Logger.WriteSessionHeader();
        Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { Logger.WriteException(e.Exception); };
        AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { Logger.WriteException(e.ExceptionObject as Exception); };
        LanguageManager.GetTextById(0x1014);
        Application.Run(new MainForm());
    }
}
