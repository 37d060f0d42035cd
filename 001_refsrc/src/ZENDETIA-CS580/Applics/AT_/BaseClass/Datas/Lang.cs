/// <summary>
/// The call type names of CallTypeTable, from the language file.
/// </summary>
internal static class Lang
{
    public static string Key_GroupCall { get { return LanguageManager.GetTextById(0x510); } }

    public static string Key_SingleCall { get { return LanguageManager.GetTextById(0x511); } }

    public static string Key_SelectiveCall { get { return LanguageManager.GetTextById(0x1019); } }
}
