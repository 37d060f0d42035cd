/// <summary>
/// One programmable key: the function of a short press (main) and of a long press (sub).
/// The product files name the two setters differently; each name sets the same value.
/// </summary>
public class BufferItem
{
    private int mainValue;
    private int subValue;

    public int MainValue() { return mainValue; }

    public void MainValue(int value) { mainValue = value; }

    public int SubValue() { return subValue; }

    public void SubValue(int value) { subValue = value; }

    public int GetMask() { return MainValue(); }

    public int GetValue() { return SubValue(); }

    public void SetFirstValue(int value) { MainValue(value); }

    public void SetSecondValue(int value) { SubValue(value); }

    public void SetStart(int value) { MainValue(value); }

    public void SetLength(int value) { SubValue(value); }

    public void SetEnd(int value) { SubValue(value); }

    public void Low(int value) { MainValue(value); }

    public void High(int value) { SubValue(value); }

    public void SetFirst(int value) { MainValue(value); }

    public void SetSecond(int value) { SubValue(value); }

    public void SetMainRadioOn(int value) { MainValue(value); }

    public void SetSubRadioOn(int value) { SubValue(value); }

    public void StartIndex(int value) { MainValue(value); }

    public void EndIndex(int value) { SubValue(value); }

    public void SetIndex(int value) { MainValue(value); }

    public void SetLanguage2Index(int value) { SubValue(value); }

    public int GetLowValue() { return MainValue(); }

    public int GetHighValue() { return SubValue(); }

    public int Minimum() { return MainValue(); }

    public int Maximum() { return SubValue(); }
}
