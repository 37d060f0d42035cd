/// <summary>
/// Holds process-wide defaults, a timeout of 2000 and a buffer size of 16, plus one shared
/// TaggedValue context that any caller can read or replace.
/// </summary>
internal static class AppDefaults
{
    public static int DefaultTimeout = 2000;
    public static int DefaultBufferSize = 16;
    private static TaggedValue context = new TaggedValue();

    public static TaggedValue GetContext()
    {
        return context;
    }

    public static void SetContext(TaggedValue value)
    {
        context = value;
    }
}
