/// <summary>
/// The sub-audio (tone) chip of a model.
/// </summary>
public enum AudioChip
{
    None,
    Standard
}

namespace JALBETIX_DP015_BaseClass
{
}
