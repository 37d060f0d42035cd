/// <summary>
/// Holds one number plus single and array BufferItem values and an array of OneTouchCallConfig.
/// Each virtual property reads and writes its own private field with no checks or copying. The Get
/// methods return through those properties, so a subclass that overrides a property also changes
/// what its Get method returns.
/// </summary>
public class SignalMap
{
    #region 属性

    public virtual int Identifier
    {
        get { return address; }
        set { address = value; }
    }

    public virtual BufferItem Primary
    {
        get { return iArea; }
        set { iArea = value; }
    }

    public virtual BufferItem[] Channels
    {
        get { return iAreaList; }
        set { iAreaList = value; }
    }

    public virtual BufferItem Secondary
    {
        get { return qArea; }
        set { qArea = value; }
    }

    public virtual BufferItem[] Alternates
    {
        get { return qAreaList; }
        set { qAreaList = value; }
    }

    public virtual OneTouchCallConfig[] Details
    {
        get { return rAreaList; }
        set { rAreaList = value; }
    }
    #endregion

    #region 变量

    /// <summary>
    /// Nothing initialises these fields, so every item and array reads as null until it is
    /// assigned.
    /// </summary>
    private int address;
    private BufferItem iArea;
    private BufferItem[] iAreaList;
    private BufferItem qArea;
    private BufferItem[] qAreaList;
    private OneTouchCallConfig[] rAreaList;

    #endregion

    // the names the record reader gives the key table
    public BufferItem[] GetChannels() { return Channels; }

    public OneTouchCallConfig[] GetDetails() { return Details; }

    public BufferItem GetPrimary() { return Primary; }

    // and the XML import
    public BufferItem GetSecondary() { return Secondary; }

    public BufferItem[] GetAlternates() { return Alternates; }
}
