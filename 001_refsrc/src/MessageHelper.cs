using System;
using System.Windows.Forms;

/// <summary>
/// Message boxes, shown on the owner's UI thread (callers include background workers).
/// </summary>
internal static class MessageHelper
{
    public static void ShowMessage(IWin32Window owner, string text)
    {
        ShowMessageWithButtons(owner, text, string.Empty, MessageBoxButtons.OK);
    }

    public static void ShowMessageWithTitle(IWin32Window owner, string text, string title)
    {
        ShowMessageWithButtons(owner, text, title, MessageBoxButtons.OK);
    }

    public static DialogResult ShowMessageWithButtons(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
    {
        Control control = owner as Control;
        if (control != null && control.InvokeRequired)
            return (DialogResult)control.Invoke(new Func<DialogResult>(() => MessageBox.Show(owner, text, caption, buttons)));
        return MessageBox.Show(owner, text, caption, buttons);
    }
}
