/// <summary>
/// The text of a resource in the interface language.
/// </summary>
internal static class I18N
{
    public static string GetString(int id)
    {
        return LanguageManager.GetTextById(id);
    }
}

namespace JALBETIX.DP015.Properties
{
    /// <summary>
    /// The text ids of the model resources.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// "None", the first entry of the tone lists.
        /// </summary>
        internal const int AccusSetup_STRING_none = 0x1520;
    }
}
