/// <summary>
/// The rule of one key: whether the key exists, and whether it has a second (long-press) function.
/// </summary>
public class ChannelPair {

    private readonly bool supported;
    private readonly bool hasSubOption;

    public ChannelPair() {
    }

    public ChannelPair(bool supported, bool hasSubOption) {
        this.supported = supported;
        this.hasSubOption = hasSubOption;
    }

    public bool IsSupported() {
        return supported;
    }

    public bool HasSubOption() {
        return hasSubOption;
    }

    /// <summary>
    /// True if the key has either function.
    /// </summary>
    public bool HasAnyFunction() {
        return supported || hasSubOption;
    }

    // the names the XML import and export use
    public bool NeedsSave() { return IsSupported(); }

    public bool IsEnabled() { return IsSupported(); }

    public bool NeedsSaveLanguage2() { return HasSubOption(); }

    public bool HasHighValue() { return HasSubOption(); }
}

/// <summary>
/// Which key function list a key rule gives: the call key's and a channel key's, short and long press.
/// </summary>
public enum QueryFilter {
    PrimaryMain,
    PrimarySub,
    ChannelMain,
    ChannelSub
}
