internal sealed class NameValuePair
{
    private string name;

    private string value;

    public NameValuePair(string name, string value)
    {
        Name(name);
        Value(value);
    }

    public string Name()
    {
        return name;
    }

    private void Name(string text)
    {
        name = text;
    }

    public string Value()
    {
        return value;
    }

    private void Value(string text)
    {
        value = text;
    }
}
