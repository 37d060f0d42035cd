/// <summary>
/// Reports nine numbered options, each hard-wired to enabled: every method returns true without
/// reading any state, so branches on these flags take the enabled path.
/// </summary>
public sealed class FeatureFlags
{
    public bool IsOption1Enabled()
    {
        return true;
    }

    public bool IsOption2Enabled()
    {
        return true;
    }

    public bool IsOption3Enabled()
    {
        return true;
    }

    public bool IsOption4Enabled()
    {
        return true;
    }

    public bool IsOption5Enabled()
    {
        return true;
    }

    public bool IsOption6Enabled()
    {
        return true;
    }

    public bool IsOption7Enabled()
    {
        return true;
    }

    public bool IsOption8Enabled()
    {
        return true;
    }

    public bool IsOption9Enabled()
    {
        return true;
    }
}
