/// <summary>
/// A tone code held by ToneSettings.
/// </summary>
internal sealed class ProfileData
{
}
