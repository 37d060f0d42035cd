using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 分组节点的信息视图：只显示节点的标题。
/// </summary>
public sealed class InfoPanel : UserControl
{
    private Label captionLabel;

    public InfoPanel()
    {
        captionLabel = new Label();
        captionLabel.BackColor = Color.Silver;
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Font = new Font(captionLabel.Font.FontFamily, 15.75f, FontStyle.Bold);
        captionLabel.Height = 30;
        captionLabel.TextAlign = ContentAlignment.MiddleCenter;
        Controls.Add(captionLabel);
    }

    /// <summary>
    /// 显示标题。
    /// </summary>
    internal void SetCaption(string text)
    {
        captionLabel.Text = text;
    }
}
