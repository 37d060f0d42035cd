/// <summary>
/// The descriptor a scan record (ScanRecord) carries; nothing reads into it.
/// </summary>
internal sealed class ScanDescriptor
{
}
