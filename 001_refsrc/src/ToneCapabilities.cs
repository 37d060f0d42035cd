/// <summary>
/// Tone options that report the standard sub-audio chip, enable the none, invert and custom
/// choices, and serve CTCSS texts and DCS codes from lists built once.
/// </summary>
public class ToneCapabilities : ToneOptionsBase
{
    private static double[] ctcssValues;

    private static string[] ctcssList;

    private static string[] dcsList;

    /// <summary>
    /// Runs once before first use, so every instance shares these arrays; the list getters return
    /// the stored arrays themselves.
    /// </summary>
    static ToneCapabilities()
    {
        ctcssValues = StandardCtcss;
        ctcssList = CtcssTexts();
        dcsList = StandardDcs;
    }

    public override AudioChip SubAudioChip
    {
        get
        {
            return AudioChip.Standard;
        }
    }

    public override bool NoneEnable
    {
        get
        {
            return true;
        }
    }

    public override bool InvertEnable
    {
        get
        {
            return true;
        }
    }

    public override bool CustomizeEnable
    {
        get
        {
            return true;
        }
    }

    public override string[] listCTCS
    {
        get
        {
            return ctcssList;
        }
    }

    public override string[] listDCS
    {
        get
        {
            return dcsList;
        }
    }
}
