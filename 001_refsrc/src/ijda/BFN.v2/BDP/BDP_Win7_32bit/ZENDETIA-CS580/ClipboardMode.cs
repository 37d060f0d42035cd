namespace JALBETIX.DP015.BaseClass.Datas
{
    /// <summary>
    /// What the clipboard holds an object for.
    /// </summary>
    internal enum ClipboardMode
    {
        None,
        Move
    }
}
