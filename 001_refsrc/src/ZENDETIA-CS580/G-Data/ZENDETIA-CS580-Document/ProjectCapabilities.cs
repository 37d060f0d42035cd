/// <summary>
/// What the project window and its views may do with a model's data (rename, order, ...).
/// Every model offered here allows all of it.
/// </summary>
internal sealed class ProjectCapabilities
{
    internal static readonly ProjectCapabilities Instance = new ProjectCapabilities();

    /// <summary>
    /// A zone's channels may be put in order by place.
    /// </summary>
    public bool __n14a9432091ea47157c6eee7d() { return true; }

    /// <summary>
    /// A channel may be renamed.
    /// </summary>
    public bool __n638a081f6fe4c99115cbd469() { return true; }
}
