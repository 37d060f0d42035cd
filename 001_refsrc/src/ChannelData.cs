/// <summary>
/// Holds a channel array, a priority-state array, a validity flag, a title, a size and a revision
/// behind get/set method pairs that check nothing. Getters hand back the stored array references
/// themselves, so changing a returned array changes this object. No field is initialized here, so
/// the arrays and the title start as null.
/// </summary>
internal sealed class ChannelData
{
    private IndexHolder[] channels;

    private PriorityState[] entries;

    private bool isValid;

    private string title;

    private int size;

    private int revision;

    public IndexHolder[] GetChannels()
    {
        IndexHolder[] array = channels;
        return array;
    }

    public void SetChannels(IndexHolder[] value)
    {
        channels = value;
    }

    public PriorityState[] GetEntries()
    {
        PriorityState[] array = entries;
        return array;
    }

    public void SetEntries(PriorityState[] value)
    {
        entries = value;
    }

    public bool GetIsValid()
    {
        bool flag = isValid;
        return flag;
    }

    public void SetIsValid(bool value)
    {
        isValid = value;
    }

    public string GetTitle()
    {
        string text = title;
        return text;
    }

    public void SetTitle(string value)
    {
        title = value;
    }

    public int GetSize()
    {
        int num = size;
        return num;
    }

    public void SetSize(int value)
    {
        size = value;
    }

    public int GetRevision()
    {
        int num = revision;
        return num;
    }

    public void SetRevision(int value)
    {
        revision = value;
    }
}
