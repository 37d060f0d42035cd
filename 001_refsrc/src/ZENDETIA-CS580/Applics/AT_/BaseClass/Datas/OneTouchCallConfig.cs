using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;

#region [OneTouchCallConfig]
/// <summary>
/// 一键呼叫.
/// </summary>
public sealed class OneTouchCallConfig
{
    private int identifier;
    private OneTouchCallTypes callType;
    private int priority;

    public OneTouchCallConfig()
    {
        Identifier = SignalInfo.GetMaxId();
        CallType = OneTouchCallTypes.GroupCall;
        Priority = TextRecord.MaxByteValue();
    }
    public OneTouchCallConfig(int identifier, OneTouchCallTypes callType, int priority)
    { Identifier = identifier; CallType = callType; Priority = priority; }

    public int Identifier
    {
        get { return identifier; }
        set { identifier = value; }
    }
    public OneTouchCallTypes CallType
    {
        get { return callType; }
        set { callType = value; }
    }
    public int Priority
    {
        get { return priority; }
        set { priority = value; }
    }
}
#endregion
