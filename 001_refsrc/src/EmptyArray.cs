/// <summary>
/// Caches one zero-length array per element type, shared by all its callers.
/// </summary>
internal static class EmptyArray<T>
{
    public static readonly T[] Empty;

    static EmptyArray()
    {
        EmptyArray<T>.Empty = new T[0];
    }
}
