/// <summary>
/// A config provider carrying a free label; CreateConfig always reports the Named channel category.
/// </summary>
internal sealed class NamedEntry : ConfigProvider
{
    private string label;

    public string GetLabel()
    {
        string text = label;
        return text;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public override ChannelCategory CreateConfig()
    {
        return ChannelCategory.Named;
    }
}
